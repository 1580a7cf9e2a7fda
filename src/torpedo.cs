/*
 * Component whose Start and Update hooks take no action.
 */
using UnityEngine;
using Boo.Lang;

public class torpedo : MonoBehaviour {

	public void Start () {


	}

	public void Update () {

	}

}
