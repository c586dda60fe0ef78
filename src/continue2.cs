using UnityEngine;

public class continue2 : MonoBehaviour
{
    public GameObject swori;
    public GameObject araswori;
    public GameObject wageba;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Hides both answer feedback panels so the next flag can be played; wageba is left untouched.
    /// </summary>
    public void continue1(){
        swori.SetActive(false);
        araswori.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
