/*
 * Snaps its object's local position to positions[index]; out-of-range indices throw.
 */
using UnityEngine;

public class AnimateTweenUsingPositionArray : MonoBehaviour {

	public Vector3[] positions;

	public void MoveToPostion(int index){
		transform.localPosition = positions[index];
	}
}
