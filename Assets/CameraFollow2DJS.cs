/*
 * Each frame moves this object to the target's x and y, keeping its own z depth.
 */
using UnityEngine;

[System.Serializable]
public class CameraFollow2DJS : MonoBehaviour{
	public Transform target;
	private Transform cam;

	public void Start () {
		this.cam = this.transform;
	}

	public void Update () {
		this.cam.position = new Vector3(this.target.position.x,this.target.position.y,this.cam.position.z);
	}
}
