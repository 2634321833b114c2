/*
 * Draws a START button that stores a random integer from 1 to 7, because Range excludes 8, and a
 * label showing it.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour
{
	public int number;
	
	public virtual void Start()
	{
	}
	
	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect( 100, 100, 100, 100), "START")) number = UnityEngine.Random.Range(1,8);
		GUI.Label(new Rect( 10, 10, 500, 500), "The number that was generated: "+number);
	}
}
