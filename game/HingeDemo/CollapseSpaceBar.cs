/*
 * While space is held, every frame puts the "Button" object at local (12.2, 0, -6) and gives every
 * HingeJoint spring 2 with no damping. On the first frame after release it moves the button to
 * (14.2, 0, -6) and restores spring 2000 and damper 100.
 */
using System;
using UnityEngine;

[Serializable]
public class CollapseSpaceBar : MonoBehaviour
{
	public CollapseSpaceBar () {}

	/// <summary>
	/// Makes the restore branch run once per release instead of every idle frame.
	/// </summary>
	private bool wasSpacePressed = false;

	public void Update ()
	{
		// Holding the key repeats the scene search and joint update every frame.
		if (Input.GetKey ("space")) {
			wasSpacePressed = true;
			Transform tr = GameObject.FindGameObjectWithTag ("Button").transform;
			tr.transform.localPosition = new Vector3 (12.2f, 0, -6);
			UnityEngine.Object[] obj = FindSceneObjectsOfType (typeof (HingeJoint));
			for (int i = 0; i < obj.Length; i++)
			{
				HingeJoint joint = (HingeJoint)obj[i];
				JointSpring spring = joint.spring;
				spring.damper = 0;
				joint.spring = spring;
				spring = joint.spring;
				spring.spring = 2;
				joint.spring = spring;
			}
		} else if (wasSpacePressed) {
			wasSpacePressed = false;
			Transform tr = GameObject.FindGameObjectWithTag ("Button").transform;
			tr.transform.localPosition = new Vector3 (14.2f, 0, -6);
			UnityEngine.Object[] obj = FindSceneObjectsOfType (typeof (HingeJoint));
			for (int i = 0; i < obj.Length; i++)
			{
				HingeJoint joint = (HingeJoint)obj[i];
				JointSpring spring = joint.spring;
				spring.damper = 100;
				joint.spring = spring;
				spring = joint.spring;
				spring.spring = 2000;
				joint.spring = spring;
			}
		}
	}
}
