// The start: does Unity's part, then fires once and stops.
using Game.Character.CharacterController;
using UnityEngine;
var emitter = new ParticleEmitter();
var system = new ParticleSystem();
var gun = new GunSFX { children = { emitter, system } };
gun.SendMessage("Awake");
gun.Emit(new(1, 2, 3), new(0, 0, 1));
gun.StopEmit();
Console.WriteLine($"position {gun.transform.position}, forward {gun.transform.forward}, emitter {emitter.particleCount}, system {system.particleCount}, stopped {system.isStopped}");
