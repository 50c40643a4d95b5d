// Stand-in for NGUI, the UI library: the types that the game's scripts name, with no members.
using UnityEngine;

public class TweenScale : MonoBehaviour {
}

public class TweenAlpha : MonoBehaviour {
}

public class NGUIUtilScalableUIRoot : MonoBehaviour {
}
