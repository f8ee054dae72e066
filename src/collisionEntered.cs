/*
 * Handles the car's collisions: hitting a "floor"-tagged object before the game is over turns on
 * the fire object, stops driving, breaks the tyre pieces loose and asks GameController for message
 * 3, while hitting "Finish" asks for message 2.
 */
using UnityEngine;

public class collisionEntered : MonoBehaviour 
{

	public GameObject carFire;

	void Start () 
	{
		carFire.SetActive (false);
	}

	void Update () 
	{

	}

	void OnCollisionEnter (Collision col)
	{
		
		if (col.gameObject.tag.Equals ("floor") && !GameController.isGameover) 
		{
			carFire.SetActive (true);
			
			print ("congrates");
			
			transform.GetComponent<VehicleControl> ().enabled = false;

			CreateBlast ();

			GameObject.Find ("Main Camera").GetComponent<GameController> ().GameOverMessage (3);

		}

		
		if (col.gameObject.tag.Equals ("Finish")) 
		{
			// Turning off the finish collider stops it raising more collision events, so message 2
			// is not requested again.
			col.collider.enabled = false;
			GameObject.Find ("Main Camera").GetComponent<GameController> ().GameOverMessage (2);
		}
		
	}

	void CreateBlast()
	{
		
		GameObject tyre = transform.FindChild ("tyre").gameObject;
		Transform[] Skeleton = tyre.GetComponentsInChildren<Transform> ();

		foreach(Transform tire in Skeleton)
		{
			// GetComponentsInChildren also returns the tyre transform itself, so only its
			// descendants are detached.
			if(tire!=tyre.transform)
			{
				tire.parent=null;
				tire.gameObject.AddComponent<Rigidbody>();
				tire.gameObject.AddComponent<MeshCollider>().convex=true;
			}
		}

	}


}
