/*
 * Defines a MonoBehaviour subclass that adds no state or behavior.
 */
using UnityEngine;

public class CharaCtrl: MonoBehaviour {
}
