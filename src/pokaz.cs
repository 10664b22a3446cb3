/*
 * Tracks score and elapsed time and draws them as a HUD; other scripts call dodajPunkty, which
 * freezes the game once the score has reached eleven.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public partial class pokaz : MonoBehaviour {
    public int punkty;
    public float czas;
    public bool pauza;
    public UnityEngine.GameObject menu;

    public virtual new void Start() { }

    public virtual new void Update() {
        czas += Time.deltaTime;
        UnityEngine.Debug.Log(czas);
    }

    public virtual new void dodajPunkty() {
        // From 10, one call reaches 11, which OnGUI greets; any later call sets timeScale to 0, so
        // deltaTime and czas stop growing.
        if (punkty <= 10) {
            ++punkty;
        } else {
            Time.timeScale = 0;
        }
    }

    public virtual new void OnGUI() {
        // Screen.width / Screen.width is integer 1, anchoring these boxes near the top-left
        // corner.
        GUI.Box(new Rect(Screen.width / Screen.width, Screen.height / Screen.height + 10, 140, 25), " Zniszczonych kapsuł ");
        GUI.Box(new Rect(Screen.width / Screen.width + 40, Screen.height / Screen.height + 50, 50, 25), punkty.ToString("f0"));
        GUI.Box(new Rect(Screen.width / 2, Screen.height / Screen.height + 10, 140, 25), "Czas : " + czas.ToString("f0") + " s ");
        if (punkty == 11) {
            GUI.Box(new Rect(Screen.width / 2, Screen.height / 2, 140, 25), " Gratulacje! ");
        }
    }

    public virtual new void Main() { }
}
