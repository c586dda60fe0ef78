/*
 * Runs a flag quiz in which a random flag is shown and the player types its name. A correct answer
 * adds to the score, a wrong one costs a life and reveals the name, and skips are limited. In
 * every case the flag and its name leave both lists. When flags run out, or a wrong answer brings
 * lives to zero, the "wageba" scene is loaded and the score is stored under "jami" in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class droshebismasivi : MonoBehaviour
{
    /// <summary>
    /// Parallel to stringmasivi: a flag and its name share an index, so each removal takes the same
    /// position from both lists.
    /// </summary>
    public List<Sprite> flagmasivi;
    public List<string> stringmasivi;

    float score;
    public Image mainImage;
    public InputField input;
    float life = 5;
    int index;
    string[] testList;
    public Text life2;
    public GameObject swori;
    public GameObject araswori;
    public GameObject wageba;
    public Text pasuxi;
    public Text skip1;
    float skip =5;
    float jami;



    // Start is called before the first frame update
    void Start()
    {
        refreshFlag();
        life2.text = "life: 5";
        swori.SetActive(false);
        araswori.SetActive(false);
        skip1.text = "skip 5";
         for (int i = 0; testList != null && i < testList.Length; i++)
         {
           print(testList[i]);
          }
    }
    public void buttonPush()
    {
        
        // Input is lowercased before the exact comparison, so a stored name containing a capital
        // letter can never match.
        string a = input.text.ToLower();
        if (a  == stringmasivi[index])
        {
            flagmasivi[index] = null;
            stringmasivi[index] = null;

            flagmasivi.RemoveAt(index);
            stringmasivi.RemoveAt(index);
            input.text = string.Empty;
            swori.SetActive(true);
            // Only correct answers raise jami; skips and wrong answers leave it unchanged.
            jami++;
         if(stringmasivi.Count > 0)
            {
                refreshFlag();
            }    
            else
            {
                // No flags left: the game ends as on the last life, with the score saved.
                SceneManager.LoadScene("wageba");
                PlayerPrefs.SetFloat("jami", jami);
            }
            }
            else {
             // The name is shown before removal, because removing shifts later entries into this
             // index.
             pasuxi.text = stringmasivi[index];
             araswori.SetActive(true);

             flagmasivi[index] = null;
            stringmasivi[index] = null;

            flagmasivi.RemoveAt(index);
            stringmasivi.RemoveAt(index);

            
            
            life--;
            life2.text = "life" + life;
            if ( life <= 0) {
           
           
                
                SceneManager.LoadScene("wageba");
            PlayerPrefs.SetFloat("jami", jami);

            
                
            
            }
     if(stringmasivi.Count > 0)
            {
                input.text=string.Empty;
                refreshFlag();
            }    
            else
            {
                SceneManager.LoadScene("wageba");
                PlayerPrefs.SetFloat("jami", jami);
            }
            }


        }


   public void skip2(){
             skip--;
    
    // skip is decremented first, so from 5 the first five presses leave 4 down to 0 and skip,
    // while the sixth gives -1 and does nothing.
    if (skip>=0) {
        skip1.text = "skip" + skip;
           flagmasivi[index] = null;
            stringmasivi[index] = null;

            flagmasivi.RemoveAt(index);
            stringmasivi.RemoveAt(index);
            input.text = string.Empty;
         if(stringmasivi.Count > 0)
            {
                refreshFlag();
            }    
            else
            {
                SceneManager.LoadScene("wageba");
                PlayerPrefs.SetFloat("jami", jami);
            }
           
            }     }




    private void refreshFlag()
    {
        // The integer Range excludes its upper bound, so with Count 3 index is 0, 1 or 2.
        index = UnityEngine.Random.Range(0, flagmasivi.Count);
        mainImage.sprite = flagmasivi[index];
        

    }

    // Update is called once per frame
    void Update()
    {

    }
}
