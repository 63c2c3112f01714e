/*
 * Debug handlers: OnTestInput creates the named Android Java keyboard object and calls its Open
 * with test text, and OnClick only logs.
 */
using UnityEngine;

public class InputTest : MonoBehaviour {

	public void OnTestInput()
    {
        Debug.LogError("OnTestInput");
        AndroidJavaObject keyboard = new AndroidJavaObject("com.xs.pooltd.AndroidKeyboard");
        keyboard.Call("Open", "testtest", false);
    }

    void OnClick()
    {
        Debug.LogError("OnClick InputTest");
    }
}
