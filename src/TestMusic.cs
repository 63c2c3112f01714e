/*
 * Each release of the M key calls Play on the assigned audio source.
 */
using UnityEngine;

public class TestMusic : MonoBehaviour
{
    public AudioSource audio;
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.M))
        {
            audio.Play();
        }
        
    }
}
