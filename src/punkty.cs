/*
 * Awards a point whenever a collider enters this trigger, by looking up the pokaz component on the
 * linked pokaz object and calling dodajPunkty.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public partial class punkty : MonoBehaviour {
    public GameObject pokaz;
    public GameObject kapsula;

    public virtual new void Start() { }

    public virtual new void Update() { }

    public virtual new void OnTriggerEnter() {
        ((pokaz)this.pokaz.GetComponent("pokaz")).dodajPunkty();
    }

    public virtual new void Main() { }
}
