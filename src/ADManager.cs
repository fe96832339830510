using System;
using System.Collections.Generic;
using UnityEngine;

public class ADManager : MonoBehaviour, ADCallback
{

    public static ADManager _instance;

    // what each rewarded video runs, by its event id, until it closes or fails
    Dictionary<int, Action> videocomplete = new Dictionary<int, Action>();
    Dictionary<int, Action> videofailed = new Dictionary<int, Action>();
    int videoid;

    // Awake runs before any Start, so the other scripts find the instance there
    void Awake()
    {
        _instance = this;
    }

    public void showInsert()
    {
        AdNetwork.ShowInterstitial();
    }

    public void showVideo(Action oncomplete, Action onfailed)
    {
        // a new event id for each video
        videoid++;
        videocomplete[videoid] = oncomplete;
        videofailed[videoid] = onfailed;
        AdNetwork.ShowRewardedVideo(videoid, this);
    }

    public void onVideoComplete(int id)
    {
        // the reward
        videocomplete[id]();
    }

    public void onVideoFailed(int id)
    {
        // no reward; the failure action is optional
        Action failed = videofailed[id];
        onVideoClose(id);
        failed?.Invoke();
    }

    public void onVideoClose(int id)
    {
        videocomplete.Remove(id);
        videofailed.Remove(id);
    }

    public void onVideoShow(int id)
    {

    }
}
