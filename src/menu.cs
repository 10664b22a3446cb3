/*
 * Makes a clickable 3D menu item: hovering tints its renderer's material green and back to white,
 * and releasing the mouse over it quits or loads a scene.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public partial class menu : MonoBehaviour {
    public bool exit;
    public int poziom;
    public Renderer rend;

    public virtual new void Start() { }

    public virtual new void Update() { }

    public virtual new void OnMouseEnter() => rend.material.color = Color.green;

    public virtual new void OnMouseExit() => rend.material.color = Color.white;

    public virtual new void OnMouseUp() {   
        if (exit) {
            Application.Quit();
        } else {
            // When exit is false, poziom is taken as the scene's build index.
            Application.LoadLevel(poziom);
        }
    }

    public virtual new void Main() { }
}
