/*
 * On start, sizes this object's GUIText font to 8% of screen width; 1280 pixels gives 102.
 */
using System;
using UnityEngine;
[System.Serializable]
public class highscore_text_size : MonoBehaviour
{
	public highscore_text_size()
	{
	}
	public virtual void Start()
	{
		base.gameObject.guiText.fontSize = (int)(Screen.width * 0.08f);
		if (base.gameObject.name == "CREDITS")
		{
			base.gameObject.guiText.fontSize = (int)(Screen.width * 0.08f);
		}
	}
	public virtual void Update()
	{
	}
}
