/*
 * Declares a component class with an empty body that holds nothing.
 */
using UnityEngine;

public class Help: MonoBehaviour {
}
