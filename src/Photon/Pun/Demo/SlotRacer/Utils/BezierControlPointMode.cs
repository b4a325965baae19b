/*
 * Three control-point modes, Free, Aligned and Mirrored, numbered 0 to 2.
 */
using UnityEngine;

namespace Photon.Pun.Demo.SlotRacer.Utils
{

public enum BezierControlPointMode {
	Free,
	Aligned,
	Mirrored,
}

}
