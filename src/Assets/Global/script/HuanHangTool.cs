/*
 * Turns each literal backslash-n sequence in the attached Text into a real line break.
 */
using System;
using UnityEngine.UI;
using UnityEngine;

public class HuanHangTool : MonoBehaviour
{
    private Text mytext; 


    public void huanhang()
    {
        mytext = GetComponent<Text>();
        mytext.text = mytext.text.Replace("\\n", "\n");

    }


}
