/*
 * Drives a scripted sequence of enemy waves from the ship's progress. Every Update the ship's
 * position is tested against 38 waypoints plus a boss waypoint, and each mark reached fires its
 * group once. Each of the 38 groups clones blue, red or purple prefabs on the y = 0 plane at a z
 * derived from 465 units ahead of the ship. Each clone's rotation comes from the prefab itself or
 * from one of four point transforms. A matching spawnN integer, set to 1 after firing, keeps a
 * group from repeating, and the boss mark activates BOSS and sets entrance.enter rather than
 * cloning anything.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SpawnController : MonoBehaviour
{
	/// <summary>
	/// Its position drives every trigger and sets the spawn depth; if it is unassigned, Update
	/// throws on its first line.
	/// </summary>
	public GameObject ship;

	/// <summary>
	/// Prefab templates cloned by the groups in Update; blue and red also supply their own saved
	/// rotation for many of the spawns.
	/// </summary>
	public GameObject red;

	public GameObject blue;

	public GameObject rightPurple;

	public GameObject leftPurple;

	/// <summary>
	/// Activated, not cloned, by the boss trigger.
	/// </summary>
	public GameObject BOSS;

	/// <summary>
	/// Written only once, in the Waypoint21 group, together with redSpeed; nothing in this class
	/// sets either speed again.
	/// </summary>
	public blueMove blueSpeed;

	public redMove redSpeed;

	/// <summary>
	/// This class reads only the rotation of these four transforms, copying it onto spawned
	/// enemies; their positions play no part.
	/// </summary>
	public Transform pointRight;

	public Transform pointFarRight;

	public Transform pointLeft;

	public Transform pointFarLeft;

	/// <summary>
	/// One-shot flags, one per group in waypoint order: 0 means the group is still armed, and the
	/// group sets its flag to 1 when it fires. Being public and serialized, a nonzero value set
	/// beforehand keeps that group from ever firing.
	/// </summary>
	public int spawn1 = 0;

	public int spawn2 = 0;

	public int spawn3 = 0;

	public int spawn4 = 0;

	public int spawn5 = 0;

	public int spawn6 = 0;

	public int spawn7 = 0;

	public int spawn8 = 0;

	public int spawn9 = 0;

	public int spawn10 = 0;

	public int spawn11 = 0;

	public int spawn12 = 0;

	public int spawn13 = 0;

	public int spawn14 = 0;

	public int spawn15 = 0;

	public int spawn16 = 0;

	public int spawn17 = 0;

	public int spawn18 = 0;

	public int spawn19 = 0;

	public int spawn20 = 0;

	public int spawn21 = 0;

	public int spawn22 = 0;

	public int spawn23 = 0;

	public int spawn24 = 0;

	public int spawn25 = 0;

	public int spawn26 = 0;

	public int spawn27 = 0;

	public int spawn28 = 0;

	public int spawn29 = 0;

	public int spawn30 = 0;

	public int spawn31 = 0;

	public int spawn32 = 0;

	public int spawn33 = 0;

	public int spawn34 = 0;

	public int spawn35 = 0;

	public int spawn36 = 0;

	public int spawn37 = 0;

	public int spawn38 = 0;

	/// <summary>
	/// Same one-shot rule as the spawnN flags, applied to the boss trigger.
	/// </summary>
	public int spawnBOSS = 0;

	/// <summary>
	/// Trigger marks. Waypoint1 is tested by full 3D distance; all the others are tested by z
	/// alone, so only their z positions matter. Their z order in the level, not their numbering,
	/// decides the order in which groups fire.
	/// </summary>
	public GameObject Waypoint1;

	public GameObject Waypoint2;

	public GameObject Waypoint3;

	public GameObject Waypoint4;

	public GameObject Waypoint5;

	public GameObject Waypoint6;

	public GameObject Waypoint7;

	public GameObject Waypoint8;

	public GameObject Waypoint9;

	public GameObject Waypoint10;

	public GameObject Waypoint11;

	public GameObject Waypoint12;

	public GameObject Waypoint13;

	public GameObject Waypoint14;

	public GameObject Waypoint15;

	public GameObject Waypoint16;

	public GameObject Waypoint17;

	public GameObject Waypoint18;

	public GameObject Waypoint19;

	public GameObject Waypoint20;

	public GameObject Waypoint21;

	public GameObject Waypoint22;

	public GameObject Waypoint23;

	public GameObject Waypoint24;

	public GameObject Waypoint25;

	public GameObject Waypoint26;

	public GameObject Waypoint27;

	public GameObject Waypoint28;

	public GameObject Waypoint29;

	public GameObject Waypoint30;

	public GameObject Waypoint31;

	public GameObject Waypoint32;

	public GameObject Waypoint33;

	public GameObject Waypoint34;

	public GameObject Waypoint35;

	public GameObject Waypoint36;

	public GameObject Waypoint37;

	public GameObject Waypoint38;

	/// <summary>
	/// Boss trigger mark; only its z is read.
	/// </summary>
	public GameObject WPBOSS;

	/// <summary>
	/// Its enter field is set to 1 when the boss trigger fires.
	/// </summary>
	public grandEntrance entrance;

	/// <summary>
	/// Each block below is independent, so several groups can fire in one frame if the ship is past
	/// several marks at once, each still at most once; any unassigned reference throws and skips
	/// every later check in that frame.
	/// </summary>
	public void Update()
	{
		// Spawn depth, 465 units ahead of the ship along z. Example: a ship at z = 1000 gives num
		// = 1465, and offsets such as num + 13 or num - 100 are measured from there.
		float num = ship.transform.position.z + 465f;
		// Unlike the later groups, this one fires only while the ship is within 2 units of
		// Waypoint1 on all axes; if the ship passes farther away, spawn1 stays 0 and the group
		// never fires.
		if (Vector3.Distance(ship.transform.position, Waypoint1.transform.position) < 2f && spawn1 == 0)
		{
			// Three blues staggered rightward and back: with num = 1465 they land at z 1465, 1478
			// and 1491, all taking pointRight's rotation.
			UnityEngine.Object.Instantiate(blue, new Vector3(46.17f, 0f, num), pointRight.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(76.3f, 0f, num + 13f), pointRight.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(110.53f, 0f, num + 26f), pointRight.rotation);
			// Setting the flag stops the group from spawning again next frame while its condition
			// still holds.
			spawn1 = 1;
		}
		// Strict greater-than, so a ship exactly at the mark's z does not fire. After that the
		// condition stays true while the ship remains beyond the mark, and only the flag limits
		// the group to once.
		if (ship.transform.position.z > Waypoint2.transform.position.z && spawn2 == 0)
		{
			// Mirror of the first group: the stagger runs the other way, from num + 26 at x 156.17
			// down to num at x 220.53, using pointLeft's rotation.
			UnityEngine.Object.Instantiate(blue, new Vector3(156.17f, 0f, num + 26f), pointLeft.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(186.3f, 0f, num + 13f), pointLeft.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(220.53f, 0f, num), pointLeft.rotation);
			spawn2 = 1;
		}
		if (ship.transform.position.z > Waypoint3.transform.position.z && spawn3 == 0)
		{
			// Passing blue.transform.rotation gives each clone the prefab's own saved rotation.
			UnityEngine.Object.Instantiate(blue, new Vector3(65.71f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(101.54f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(135.2f, 0f, num), blue.transform.rotation);
			spawn3 = 1;
		}
		if (ship.transform.position.z > Waypoint4.transform.position.z && spawn4 == 0)
		{
			// Throughout Update, leftPurple takes pointRight's rotation (pointFarRight in group
			// 18), and rightPurple takes pointLeft's (pointFarLeft).
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(200f, 0f, num), pointRight.transform.rotation);
			spawn4 = 1;
		}
		if (ship.transform.position.z > Waypoint5.transform.position.z && spawn5 == 0)
		{
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(0f, 0f, num), pointLeft.transform.rotation);
			spawn5 = 1;
		}
		if (ship.transform.position.z > Waypoint6.transform.position.z && spawn6 == 0)
		{
			// A single row of three reds at x 3, 103 and 203, all at depth num.
			UnityEngine.Object.Instantiate(red, new Vector3(3f, 0f, num), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(103f, 0f, num), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(203f, 0f, num), red.transform.rotation);
			spawn6 = 1;
		}
		if (ship.transform.position.z > Waypoint7.transform.position.z && spawn7 == 0)
		{
			// Same row as group 6 without the middle red.
			UnityEngine.Object.Instantiate(red, new Vector3(3f, 0f, num), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(203f, 0f, num), red.transform.rotation);
			spawn7 = 1;
		}
		if (ship.transform.position.z > Waypoint8.transform.position.z && spawn8 == 0)
		{
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(200f, 0f, num), pointRight.transform.rotation);
			spawn8 = 1;
		}
		if (ship.transform.position.z > Waypoint9.transform.position.z && spawn9 == 0)
		{
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(0f, 0f, num), pointLeft.transform.rotation);
			spawn9 = 1;
		}
		if (ship.transform.position.z > Waypoint10.transform.position.z && spawn10 == 0)
		{
			// Same formation as group 3; only the trigger mark differs.
			UnityEngine.Object.Instantiate(blue, new Vector3(65.71f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(101.54f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(135.2f, 0f, num), blue.transform.rotation);
			spawn10 = 1;
		}
		if (ship.transform.position.z > Waypoint11.transform.position.z && spawn11 == 0)
		{
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(200f, 0f, num), pointRight.transform.rotation);
			spawn11 = 1;
		}
		if (ship.transform.position.z > Waypoint12.transform.position.z && spawn12 == 0)
		{
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(0f, 0f, num), pointLeft.transform.rotation);
			spawn12 = 1;
		}
		if (ship.transform.position.z > Waypoint13.transform.position.z && spawn13 == 0)
		{
			// A purple pair flanking x = 100, each keeping the opposite-side rotation used by the
			// single purples.
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(80f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(120f, 0f, num), pointLeft.transform.rotation);
			spawn13 = 1;
		}
		if (ship.transform.position.z > Waypoint14.transform.position.z && spawn14 == 0)
		{
			// Same x positions as group 15, but with side rotations instead of the prefab's.
			UnityEngine.Object.Instantiate(blue, new Vector3(80f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(120f, 0f, num), pointRight.transform.rotation);
			spawn14 = 1;
		}
		if (ship.transform.position.z > Waypoint15.transform.position.z && spawn15 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(80f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(120f, 0f, num), blue.transform.rotation);
			spawn15 = 1;
		}
		if (ship.transform.position.z > Waypoint16.transform.position.z && spawn16 == 0)
		{
			// Three-wide line: the outer blues take side rotations and the middle one keeps the
			// prefab rotation. Groups 20, 32 and 37 repeat it.
			UnityEngine.Object.Instantiate(blue, new Vector3(60f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(140f, 0f, num), pointRight.transform.rotation);
			spawn16 = 1;
		}
		if (ship.transform.position.z > Waypoint17.transform.position.z && spawn17 == 0)
		{
			// Four blues, two with side rotations outside and two with the prefab rotation inside;
			// groups 33 and 35 match.
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), blue.transform.rotation);
			spawn17 = 1;
		}
		if (ship.transform.position.z > Waypoint18.transform.position.z && spawn18 == 0)
		{
			// Purples start 200 units nearer than num, at x -33 and 233, outside the 0 to 220.53
			// span used by the earlier groups, with the far rotations.
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(-33f, 0f, num - 200f), pointFarRight.transform.rotation);
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(233f, 0f, num - 200f), pointFarLeft.transform.rotation);
			spawn18 = 1;
		}
		if (ship.transform.position.z > Waypoint19.transform.position.z && spawn19 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), blue.transform.rotation);
			spawn19 = 1;
		}
		if (ship.transform.position.z > Waypoint20.transform.position.z && spawn20 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(60f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(140f, 0f, num), pointRight.transform.rotation);
			spawn20 = 1;
		}
		if (ship.transform.position.z > Waypoint21.transform.position.z && spawn21 == 0)
		{
			// Writes speed on the referenced blueSpeed and redSpeed objects before the clones
			// below are made.
			blueSpeed.speed = 1f;
			redSpeed.speed = -0.4f;
			// Reds go in 100 units nearer than the blues at num. Group 28 repeats this layout
			// without the speed writes.
			UnityEngine.Object.Instantiate(red, new Vector3(3f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(100f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(203f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn21 = 1;
		}
		if (ship.transform.position.z > Waypoint22.transform.position.z && spawn22 == 0)
		{
			// Edge pair at x -153 and 353, 75 units nearer than num, using the far rotations.
			// Groups 23 and 24 repeat it unchanged at later marks.
			UnityEngine.Object.Instantiate(blue, new Vector3(-153f, 0f, num - 75f), pointFarRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(353f, 0f, num - 75f), pointFarLeft.transform.rotation);
			spawn22 = 1;
		}
		if (ship.transform.position.z > Waypoint23.transform.position.z && spawn23 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(-153f, 0f, num - 75f), pointFarRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(353f, 0f, num - 75f), pointFarLeft.transform.rotation);
			spawn23 = 1;
		}
		if (ship.transform.position.z > Waypoint24.transform.position.z && spawn24 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(-153f, 0f, num - 75f), pointFarRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(353f, 0f, num - 75f), pointFarLeft.transform.rotation);
			spawn24 = 1;
		}
		if (ship.transform.position.z > Waypoint25.transform.position.z && spawn25 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num - 100f), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num - 100f), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num - 100f), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num - 100f), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num - 100f), blue.transform.rotation);
			spawn25 = 1;
		}
		if (ship.transform.position.z > Waypoint26.transform.position.z && spawn26 == 0)
		{
			// Side-rotated pair at x 70 and 130; groups 27, 29 and 30 are identical, and group 28
			// ends with the same pair.
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn26 = 1;
		}
		if (ship.transform.position.z > Waypoint27.transform.position.z && spawn27 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn27 = 1;
		}
		if (ship.transform.position.z > Waypoint28.transform.position.z && spawn28 == 0)
		{
			UnityEngine.Object.Instantiate(red, new Vector3(3f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(100f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(red, new Vector3(203f, 0f, num - 100f), red.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn28 = 1;
		}
		if (ship.transform.position.z > Waypoint29.transform.position.z && spawn29 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn29 = 1;
		}
		if (ship.transform.position.z > Waypoint30.transform.position.z && spawn30 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), pointRight.transform.rotation);
			spawn30 = 1;
		}
		if (ship.transform.position.z > Waypoint31.transform.position.z && spawn31 == 0)
		{
			// Same prefab-rotation pair as group 15.
			UnityEngine.Object.Instantiate(blue, new Vector3(80f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(120f, 0f, num), blue.transform.rotation);
			spawn31 = 1;
		}
		if (ship.transform.position.z > Waypoint32.transform.position.z && spawn32 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(60f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(140f, 0f, num), pointRight.transform.rotation);
			spawn32 = 1;
		}
		if (ship.transform.position.z > Waypoint33.transform.position.z && spawn33 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), blue.transform.rotation);
			spawn33 = 1;
		}
		if (ship.transform.position.z > Waypoint34.transform.position.z && spawn34 == 0)
		{
			// A blue sits between the purples and borrows pointRight's rotation.
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(80f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(120f, 0f, num), pointLeft.transform.rotation);
			spawn34 = 1;
		}
		if (ship.transform.position.z > Waypoint35.transform.position.z && spawn35 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num), blue.transform.rotation);
			spawn35 = 1;
		}
		if (ship.transform.position.z > Waypoint36.transform.position.z && spawn36 == 0)
		{
			// Group 34's trio plus two prefab-rotation blues at x 80 and 120.
			UnityEngine.Object.Instantiate(blue, new Vector3(80f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(leftPurple, new Vector3(80f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(rightPurple, new Vector3(120f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(120f, 0f, num), blue.transform.rotation);
			spawn36 = 1;
		}
		if (ship.transform.position.z > Waypoint37.transform.position.z && spawn37 == 0)
		{
			UnityEngine.Object.Instantiate(blue, new Vector3(60f, 0f, num), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(140f, 0f, num), pointRight.transform.rotation);
			spawn37 = 1;
		}
		if (ship.transform.position.z > Waypoint38.transform.position.z && spawn38 == 0)
		{
			// Largest group: seven blues 100 units nearer than num, spanning x 20 to 180.
			UnityEngine.Object.Instantiate(blue, new Vector3(20f, 0f, num - 100f), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(40f, 0f, num - 100f), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(160f, 0f, num - 100f), pointRight.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(180f, 0f, num - 100f), pointLeft.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(100f, 0f, num - 100f), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(70f, 0f, num - 100f), blue.transform.rotation);
			UnityEngine.Object.Instantiate(blue, new Vector3(130f, 0f, num - 100f), blue.transform.rotation);
			spawn38 = 1;
		}
		// Nothing is instantiated here: BOSS is switched on through the legacy GameObject.active
		// property, and entrance.enter is set to 1.
		if (ship.transform.position.z > WPBOSS.transform.position.z && spawnBOSS == 0)
		{
			BOSS.active = true;
			entrance.enter = 1;
			// Set last, so a throw from either line above leaves the boss trigger armed for the
			// next frame.
			spawnBOSS = 1;
		}
	}

	public void Main()
	{
	}
}
