using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Holds no logic; Start and Update are empty and the scene manager import goes unused.
/// </summary>
public class start : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
