// Stand-in for the Unity engine's scene and player loop, which cannot run here. Frame() runs one
// frame as Unity does; the start and the tests call it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // Every object in the scene, in the order it came in.
        public static readonly List<GameObject> objects = new List<GameObject>();

        // Empties the scene, as loading another one does.
        public static void Clear()
        {
            objects.Clear();
        }

        // Awake on each behaviour new to the scene, then Start on each not yet started, then
        // Update on each started one; only enabled behaviours on objects active in the hierarchy
        // take part, and Awake does not wait for enabled.
        public static void Frame()
        {
            List<MonoBehaviour> live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour behaviour in live.Where(b => !b.awoken))
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
            foreach (MonoBehaviour behaviour in live.Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in live.Where(b => b.enabled && b.started))
            {
                Call(behaviour, "Update");
            }
        }

        // As in Unity, a fault in one script is logged and the others still run.
        static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
