using UnityEngine;
using UnityEngine.SceneManagement;
public class startgame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
/// <summary>
/// Loads the quiz scene by name; that scene must be in the build settings.
/// </summary>
public void sstarthegame(){
    SceneManager.LoadScene("SampleScene");
}
    // Update is called once per frame
    void Update()
    {
        
    }
}
