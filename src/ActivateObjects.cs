/*
 * When a collider tagged "Vehicle" enters this trigger, each object in ObjectsToActivate is
 * switched on after its own delay, one coroutine per object, so the delays run in parallel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ActivateObjects : MonoBehaviour {

    public GameObject[] ObjectsToActivate;
    public float[] enableAfterTime;

	void Start () {
		
	}
	
	void Update () {
		
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag.Equals("Vehicle"))
        {
            Activate();
        }
    }

    void Activate()
    {
        for (int i = 0; i < ObjectsToActivate.Length; i++)
        {
            StartCoroutine(ActivateAfterDelay(i));
        }
    }

    IEnumerator ActivateAfterDelay(int i)
    {
        // enableAfterTime[i] is the delay for ObjectsToActivate[i], so enableAfterTime needs at
        // least as many entries as ObjectsToActivate.
        yield return new WaitForSeconds(enableAfterTime[i]);
        ObjectsToActivate[i].SetActive(true);
    }
}
