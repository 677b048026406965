/*
 * Picks gatchaneed distinct random integers from 0 through gatchatotal inclusive and returns them
 * in the order they were drawn.
 */
using System.Collections.Generic;
using UnityEngine;

public static class CARandomAC
{
    public static List<int> CARandom(int gatchaneed,int gatchatotal) {
        HashSet<int> hs = new HashSet<int>();
        List<int> li = new List<int>();
        while (hs.Count<gatchaneed)
        {
            // The upper bound of Next is exclusive, so the +1 includes gatchatotal; the loop only
            // finishes if gatchaneed is at most gatchatotal+1.
            int r=ran.Next(0, gatchatotal+1);
            if (hs.Add(r))
            {
                li.Add(r);
            }
        }
        return li;
    }
    private static System.Random ran = new System.Random();
}
