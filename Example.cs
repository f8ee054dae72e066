#!/usr/bin/env dotnet
#:include */*.cs
#:property WarningLevel=0
// Does Unity's part: builds the car, starts it and delivers its collisions.
using UnityEngine;

new GameObject ("Main Camera").AddComponent<GameController> ();
var car = new GameObject ("car");
car.AddComponent<VehicleControl> ();
car.AddComponent<TerrainCollision> ();
car.AddComponent<collisionEntered> ().carFire = new GameObject ("carFire");
var tyre = new GameObject ("tyre");
tyre.transform.parent = car.transform;
new GameObject ("wheel").transform.parent = tyre.transform;
car.SendMessage ("Start");
foreach (var name in args)
{
	var other = new GameObject (name) { tag = name };
	other.AddComponent<MeshCollider> ();
	car.SendMessage ("OnCollisionEnter", other.AddComponent<Collision> ());
}
