/*
 * Shared registry of buttons and the camera, read by AudioDetect and Scriptimg.
 */
using UnityEngine;

public class ScriptPanel : MonoBehaviour
{
    public GameObject[] but;
    public GameObject MainCamera;
    public GameObject[] btname;
    void Start()
    {
    }

    void Update()
    {
    }
}
