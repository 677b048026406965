/*
 * Drives a cooldown fill. startYaBiao restarts the timer only after cdtime seconds have passed,
 * and Update then shrinks the image fill from 1 toward 0.
 */
using UnityEngine.UI;
using UnityEngine;

public class YaBiaoCD : MonoBehaviour
{
    public float cdtime = 5;
    private float timer;
    public Image image;
    void Start()
    {
        timer = cdtime;
    }

    public void startYaBiao()
    {
        if (timer > cdtime)
        {
            timer = 0;
        }
    }

    void Update()
    {
        timer += Time.deltaTime;
        image.fillAmount = (cdtime - timer) / cdtime;//让image.fillAmount这个Image组件的属性实时更改
    }
}
