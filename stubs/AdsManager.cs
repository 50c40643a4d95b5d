// Stand-in for the ad service's controller: the type that the game's scripts name, with no members.
using UnityEngine;

public class AdsManager : MonoBehaviour {
}
