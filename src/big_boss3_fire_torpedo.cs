/*
 * Component whose Start and Update hooks take no action.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss3_fire_torpedo : MonoBehaviour {

	public void Start () {

	}

	public void Update () {

	}

}
