/*
 * Tracks a target's hit points and, when they run out, moves two explosion objects and two boom
 * objects to explodeHere, activates them, destroys flamer and takes one point from boss.
 * ApplyDamage does this only once, because doubleCheck then blocks all later damage handling.
 * While the target still has two or more points, collisions send ForceField with hit to whatever
 * struck it.
 */
using UnityEngine;

[System.Serializable]
public class DestructibleTarget : MonoBehaviour {
	 public DestructibleTarget (){
	hitPoints  =   20;
	hit  =   1;
	doubleCheck  =   0;
}
	public GameObject explosion1;
	public GameObject explosion2;
	public   int hitPoints;
	public   int hit;
	public GameObject flamer;
	public BOSSHP boss;
	public   int doubleCheck;
	public Transform explodeHere;
	public GameObject boom1;
	public GameObject boom2;
	
	public virtual void  ApplyDamage ( object damage   ){
	if  (  doubleCheck  ==  0 )
	 {
	// Convert.ToInt32 rounds to the nearest integer, so with 20 points a damage of 0.3 gives 19.7,
	// which rounds back to 20.
	hitPoints  =  System.Convert.ToInt32 ( hitPoints - System.Convert.ToDouble ( damage ) );
	if  (  hitPoints  <  1 )
	 {
	float baseX =   explodeHere.position.x;
	float baseY =   explodeHere.position.y;
	float baseZ =   explodeHere.position.z;
	// Both explosions end up 10 units nearer on z than explodeHere; further down, boom2 sits 5
	// units nearer and boom1 level with it.
	explosion1.transform.position  =  new Vector3 ( baseX, explosion1.transform.position.y, explosion1.transform.position.z );
	explosion1.transform.position  =  new Vector3 ( explosion1.transform.position.x, baseY, explosion1.transform.position.z );
	explosion1.transform.position  =  new Vector3 ( explosion1.transform.position.x, explosion1.transform.position.y, (  baseZ  -  10  ) );
	explosion2.transform.position  =  new Vector3 ( baseX, explosion2.transform.position.y, explosion2.transform.position.z );
	explosion2.transform.position  =  new Vector3 ( explosion2.transform.position.x, baseY, explosion2.transform.position.z );
	explosion2.transform.position  =  new Vector3 ( explosion2.transform.position.x, explosion2.transform.position.y, (  baseZ  -  10  ) );
	explosion1.active  =  true;
	explosion2.active  =  true;
	float boomX =   explodeHere.position.x;
	float boomY =   explodeHere.position.y;
	float boomZ =   explodeHere.position.z;
	boom1.transform.position  =  new Vector3 ( boomX, boom1.transform.position.y, boom1.transform.position.z );
	boom1.transform.position  =  new Vector3 ( boom1.transform.position.x, boomY, boom1.transform.position.z );
	boom1.transform.position  =  new Vector3 ( boom1.transform.position.x, boom1.transform.position.y, boomZ );
	boom2.transform.position  =  new Vector3 ( boomX, boom2.transform.position.y, boom2.transform.position.z );
	boom2.transform.position  =  new Vector3 ( boom2.transform.position.x, boomY, boom2.transform.position.z );
	boom2.transform.position  =  new Vector3 ( boom2.transform.position.x, boom2.transform.position.y, (  boomZ  -  5  ) );
	boom1.active  =  true;
	boom2.active  =  true;
	Destroy ( flamer,0f );
	if  (  doubleCheck  ==  0 )
	 {
	// Setting doubleCheck keeps the boss from losing more than one point for this target.
	boss.hitPoints   =   checked( boss.hitPoints - 1);
	doubleCheck  =   1;
}
}
}
}
	
	public virtual void  OnCollisionEnter ( object collisionInfo   ){
	// With integer points this holds at 2 or more; DontRequireReceiver avoids an error when
	// nothing handles ForceField.
	if (   hitPoints   >  1
	  ) ((Collision)collisionInfo).other .SendMessage ("ForceField",  hit,   SendMessageOptions.DontRequireReceiver );

}
}
