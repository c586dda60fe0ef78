using UnityEngine;
public class truefalse : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The Enter key is polled every frame while held, but nothing runs on it.
        if(Input.GetKey(KeyCode.KeypadEnter)){
            
        }
    }
}
