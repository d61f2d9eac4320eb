/*
 * Holds one static sound-off flag, shared process-wide and reset by the tests.
 */
using UnityEngine;

public class SoundSetting : MonoBehaviour {
	public static bool isSoundOFF;
}
