/*
 * Links this image to each registered AudioDetect button whose num matches its own, so those
 * buttons swap this object's sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scriptimg : MonoBehaviour
{
    public GameObject pan;
    public int num;

    
    void Start()
    {
        // Runs in Start, so the AudioDetect Awake calls have already filled but.
        for (int i = 0; i < pan.GetComponent<ScriptPanel>().but.Length; i++)
        {
            if (num == pan.GetComponent<ScriptPanel>().but[i].GetComponent<AudioDetect>().num)
            {
                pan.GetComponent<ScriptPanel>().but[i].GetComponent<AudioDetect>().img = gameObject;
            }
        }
    }
}
