/*
 * Declares a Unity component with no members, so it does nothing.
 */
using UnityEngine;

public class AppMng: MonoBehaviour {
}
