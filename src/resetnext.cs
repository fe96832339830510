/*
 * Button handler that sets the manager's cannext flag back to true.
 */
using UnityEngine;
using UnityEngine.UI;

public class resetnext : MonoBehaviour
{

    public managergaming manager;

    public void nextbuttonreset()
    {
        manager.cannext = true;
    }
}
