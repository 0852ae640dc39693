/*
 * Toggles this button's audio on each click and swaps a linked image between pause and play
 * sprites. The sprites come from the NewBehaviourScript on the panel's MainCamera.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AudioDetect : MonoBehaviour
{
    public int num;
    public bool TrueAndFalse = true;
    public GameObject pan;
    public GameObject img;
    
    void Awake()
    {
        // Registers this button in the panel's but array at slot num, so num must be a valid index
        // into that array.
        pan.GetComponent<ScriptPanel>().but[num] = gameObject;
        gameObject.GetComponent<Button>().onClick.AddListener(OnClick);
    }

    public void OnClick()
    {
        // TrueAndFalse true means stopped: a click plays and shows Paus, and the next click stops
        // and shows Plays.
        if (TrueAndFalse)
        {
            gameObject.GetComponent<AudioSource>().Play();
            img.GetComponent<Image>().sprite = pan.GetComponent<ScriptPanel>().MainCamera.GetComponent<NewBehaviourScript>().Paus;
            TrueAndFalse = false;
        }
        else
        {
            gameObject.GetComponent<AudioSource>().Stop();
            img.GetComponent<Image>().sprite = pan.GetComponent<ScriptPanel>().MainCamera.GetComponent<NewBehaviourScript>().Plays;
            TrueAndFalse = true;
        }
    }
}
