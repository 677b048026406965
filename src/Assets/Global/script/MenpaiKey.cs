/*
 * Reads a saved PlayerPrefs flag to decide where this panel goes. A flag of 1 moves it to local x
 * -2063. Any other value moves it to the origin and shows a refusal message. menpaikeyPosition
 * puts it back at -2063.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenpaiKey : MonoBehaviour
{
    private int tempMenpaiKey;
    
    public void testMenpaiKey(int i)
    {

        if (i == 1)
        {
            tempMenpaiKey = PlayerPrefs.GetInt("Quanzhenjiao");
            if (tempMenpaiKey == 1)
            {
                transform.localPosition = new Vector3(-2063, 0, 0);
            }
            else
            {
                gameObject.transform.localPosition = new Vector3(0, 0, 0);
                transform.Find("MenpaiKeyImageTXT").GetComponent<Text>().text = "没有全真教<color=orange>重阳令牌</color>\n无法进入全真教";
            }
        }
        else if (i == 2)
        {
            // Case 2 only reads the flag into the field; nothing is moved or shown.
            tempMenpaiKey= PlayerPrefs.GetInt("Liangzhou");
        }

    }

    public void menpaikeyPosition()
    {
        gameObject.transform.localPosition = new Vector3(-2063, 0, 0);
    }
}
