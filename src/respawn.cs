/*
 * Each frame, reloads scene poziom once this object falls below height high, respawns it at a
 * fixed point on R by cloning then destroying itself, and quits on Escape.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public partial class respawn : MonoBehaviour {
    public int poziom;
    public object spawn_position;
    public int high;

    public virtual new void Start() { }

    public virtual new void Update() {
        if (!(transform.position.y >= high)) {
            Application.LoadLevel(poziom);
        }
        if (Input.GetKeyDown("r")) {
            spaw_car();
            UnityEngine.Object.Destroy(gameObject);
        }
        if (Input.GetKeyDown("escape")) {
            Application.Quit();
        }
    }

    public virtual new void spaw_car() {
        spawn_position = new Vector3(70, 0.5f, -160);
        UnityEngine.Object.Instantiate(gameObject, (Vector3)spawn_position, Quaternion.identity);
    }

    public respawn() : base() {
        // Default threshold: a y of -5.1 reloads the level, while exactly -5 does not.
        high = -5;
    }

    public virtual new void Main() { }
}
