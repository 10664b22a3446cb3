/*
 * Handles collecting a pickup: on any trigger entry it destroys object a, spawns the collection
 * effect and plays a sound at this object's position.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public partial class kapsula : MonoBehaviour {
    public GameObject a;
    public AudioClip ring;
    public Transform efekt_zebrania;

    public virtual new void Start() { }

    public virtual new void Update() { }

    public virtual new void OnTriggerEnter() {
        UnityEngine.Object.Destroy(a);
        UnityEngine.Object.Instantiate(efekt_zebrania, transform.position, transform.rotation);
        AudioSource.PlayClipAtPoint(ring, transform.position);
    }

    public virtual new void Main() { }
}
