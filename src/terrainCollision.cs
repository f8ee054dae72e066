/*
 * Whenever a collider tagged "tyre" hits this object, its object gets a Rigidbody and a push of
 * 500 along this object's forward direction.
 */
using UnityEngine;

public class TerrainCollision : MonoBehaviour
{


    public GameObject FrontRight;


    void Start()
    {

    }


    void Update()
    {
        
    }

	void OnCollisionEnter(Collision other)
	{
		Debug.Log("Trigger Method");
	
		if (other.collider.tag == "tyre")
		{

			other.gameObject.AddComponent<Rigidbody>();
			other.gameObject.GetComponent<Rigidbody>().AddForce(transform.forward * 500);

		}
	}

}
