/*
 * Component that only holds the current level, which starts at 1.
 */
using UnityEngine;

public class PPMng: MonoBehaviour {

    public int                      iNowlv                = 1;                              //現在のレベル(1:たまご)
}
