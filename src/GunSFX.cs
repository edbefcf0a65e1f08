/*
 * Positions this object at a given point and heading, then bursts the particle components cached
 * from it and its children at Awake.
 */
using System.Collections;
using UnityEngine;

namespace Game.Character.CharacterController
{
    public class GunSFX : MonoBehaviour
    {
        /// <summary>
        /// Filled only in Awake, so Emit and StopEmit find null arrays if called before it.
        /// </summary>
        private ParticleEmitter[] emmiters = null;
        private ParticleSystem[] emmiters_2 = null;

        protected void Awake()
        {
            emmiters = GetComponentsInChildren<ParticleEmitter>();
            emmiters_2 = GetComponentsInChildren<ParticleSystem>();
        }

        public void Emit(Vector3 pos, Vector3 direction)
        {
            // Moved before emitting so new particles spawn at pos, facing direction.
            this.transform.position = pos;
            this.transform.forward = direction;

            foreach (var emmiter in emmiters)
                emmiter.Emit();
            // Each ParticleSystem bursts 10 particles per call.
            foreach (var emmiter in emmiters_2)
                emmiter.Emit(10);
        }

        public void StopEmit()
        {
            // Only ParticleSystems are stopped; legacy emitters are untouched.
            foreach (var emmiter in emmiters_2)
                emmiter.Stop();
        }

        private IEnumerator StopParticles(float time)
        {
            // WaitForSeconds counts scaled game time.
            yield return new WaitForSeconds(time);
            foreach (var emitter in emmiters_2)
            {
                emitter.Stop();
            }
        }
    }
}
