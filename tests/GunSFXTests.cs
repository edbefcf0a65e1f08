/*
 * Builds a GunSFX with one stub emitter and one stub system as children, sends Awake first, then
 * checks what Emit and StopEmit leave behind.
 */
using Game.Character.CharacterController;
using UnityEngine;
[TestClass]
public class GunSFXTests
{
    private ParticleEmitter emitter = new();
    private ParticleSystem system = new();
    private GunSFX gun;
    public GunSFXTests() { gun = new GunSFX { children = { emitter, system } }; gun.SendMessage("Awake"); }
    [TestMethod]
    public void EmitMovesToShotPointAndFires()
    {
        gun.Emit(new(1, 2, 3), new(0, 1, 0));
        // One shot should add one emitter particle and ten system particles.
        Assert.AreEqual((new Vector3(1, 2, 3), new Vector3(0, 1, 0), 1, 10),
            (gun.transform.position, gun.transform.forward, emitter.particleCount, system.particleCount));
    }
    [TestMethod]
    public void StopEmitStopsSystem() { gun.StopEmit(); Assert.IsTrue(system.isStopped); }
}
