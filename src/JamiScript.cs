using UnityEngine;
using UnityEngine.UI;
public class JamiScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Reads the score saved on game over, showing 0 when none was stored, out of a fixed 195.
        GetComponent<Text>().text = "Score " + PlayerPrefs.GetFloat("jami",0)+"/195";
   }

    // Update is called once per frame
    void Update()
    {
        
    }
}
