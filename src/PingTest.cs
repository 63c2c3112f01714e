/*
 * Measures round-trip time to a configurable address. Start launches the pingIP coroutine, which
 * polls its Ping once a second until it is done, logs the time, then starts itself again, so pings
 * repeat back to back. PingOnUPdate, on each call, either starts a ping or logs the running one
 * once isDone.
 */
using UnityEngine;
using System.Collections;

public class PingTest : MonoBehaviour {
    private bool isPinging = false;
    private Ping pingMasterServer;
    public string ip = "203.0.113.10";
	// Use this for initialization
    public PingTest()
    {

    }
	void Start () {

        StartCoroutine("pingIP");
	}
	
	// Update is called once per frame
	void Update () {
	}

    private void PingOnUPdate()
    {
        if (!isPinging)
        {
            pingMasterServer = new Ping(ip);
            isPinging = true;
        }
        else if (pingMasterServer.isDone)
        {
            Debug.Log("delay time=" + pingMasterServer.time);
            isPinging = false;
        }
    }

    public IEnumerator pingIP()
    {
        Ping pingMasterServer = new Ping(ip);

        while (!pingMasterServer.isDone)
        {
            // With one-second polling, a ping that finishes early is logged up to a second later,
            // though time is the ping's own measurement.
            yield return new WaitForSeconds(1);
        }
        Debug.Log("delay time=" + pingMasterServer.time);

        // Each new round starts a fresh coroutine by name, so it begins with a new Ping.
        StartCoroutine("pingIP");
    }
}
