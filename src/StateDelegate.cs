/*
 * Declares only the no-argument Callback used by the states' hooks.
 */
using UnityEngine;

public class StateDelegate : MonoBehaviour {
    public delegate void Callback();
}
