/*
 * Declares an empty MonoBehaviour with no fields, no methods and no behavior.
 */
using UnityEngine;

public class BtnMng: MonoBehaviour {
}
