/*
 * showWulinDahuiPanel places this object at its parent's origin by setting its local position to
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/*
 * 功能：
 *      显示武林大会弹窗
 */

public class WulinDaHui : MonoBehaviour
{
    private int tempWugongDengji;
    private int tempJianDengji;

    public void showWulinDahuiPanel()
    {
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
    }


    public void tiaozhanNPC5()
    {
    }
}
