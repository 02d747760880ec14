/*
 * Pressing the mouse on this object shifts the object tagged "Button" 2 units left and makes every
 * HingeJoint in the scene limp (spring 2, damper 0). Releasing shifts it 2 units right and
 * restores a stiff spring of 2000 with damper 100. The two handlers must run in pairs for the
 * offsets to cancel.
 */
using System;
using UnityEngine;

[Serializable]
public class CollapseButton : MonoBehaviour
{
	public CollapseButton () {}

	public void OnMouseDown ()
	{
		// If no object carries the "Button" tag, the lookup returns null and reading transform
		// throws.
		Transform tr = GameObject.FindGameObjectWithTag ("Button").transform;
		Vector3 position = tr.transform.localPosition;
		position.x = tr.transform.localPosition.x - 2f;
		tr.transform.localPosition = position;
		UnityEngine.Object[] obj = FindSceneObjectsOfType (typeof (HingeJoint));
		for (int i = 0; i < obj.Length; i++)
		{
			HingeJoint joint = (HingeJoint)obj[i];
			// JointSpring is a struct, so it is copied, edited and assigned back for the joint to
			// see the change.
			JointSpring spring = joint.spring;
			spring.damper = 0;
			joint.spring = spring;
			spring = joint.spring;
			spring.spring = 2;
			joint.spring = spring;
		}
	}

	public void OnMouseUp ()
	{
		Transform tr = GameObject.FindGameObjectWithTag ("Button").transform;
		Vector3 position = tr.transform.localPosition;
		position.x = tr.transform.localPosition.x + 2f;
		tr.transform.localPosition = position;
		UnityEngine.Object[] obj = FindSceneObjectsOfType (typeof (HingeJoint));
		for (int i = 0; i < obj.Length; i++)
		{
			HingeJoint joint = (HingeJoint)obj[i];
			JointSpring spring = joint.spring;
			// Restores the stiff settings that undo the collapse from OnMouseDown.
			spring.damper = 100;
			joint.spring = spring;
			spring = joint.spring;
			spring.spring = 2000;
			joint.spring = spring;
		}
	}
}
