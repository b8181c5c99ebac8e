/*
 * Runs the end of level 3: touching the trigger named Park completes it, and hitting a barricade
 * or cone fails it. Each handler enables pause or pause1 on this GameObject, waits 0.5 seconds,
 * uncovers its overlay set, and freezes the game through Time.timeScale. Because a crash leaves
 * pause1 on, the trigger handler will not award a win afterward.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class park3 : MonoBehaviour
{
    /// <summary>
    /// The results overlay is built from these textures, and each outcome shows a different subset.
    /// </summary>
    public GUITexture tryagain;
    public GUITexture successful;
    public GUITexture home;
    public GUITexture level;
    public GUITexture cycle;
    public GUITexture next;
    public GUITexture arkaplan;
    public GUITexture nexttrans;
    public pause script;
    public pause1 script1;

    public virtual void Start()
    {
        // All overlay parts and both pause components start disabled.
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((pause) gameObject.GetComponent(typeof(pause))).enabled = false;
        ((pause1) gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        // The check on pause1 ties the win to a run that has not yet crashed, and Unity runs the
        // method as a coroutine.
        if (temas.gameObject.name == "Park" && !((pause1) gameObject.GetComponent(typeof(pause1))).enabled)
        {
            ((pause) gameObject.GetComponent(typeof(pause))).enabled = true;
            ((pause1) gameObject.GetComponent(typeof(pause1))).enabled = false;
            // Writes key SavedLevel3 with value 3 before the delay.
            PlayerPrefs.SetInt("SavedLevel3", 3);
            yield return new WaitForSeconds(0.5f);
            audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            // Play is halted only after the scaled-time wait, which would not finish at a
            // timeScale of 0.
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.name == "barricade")
        {
            ((pause) gameObject.GetComponent(typeof(pause))).enabled = false;
            ((pause1) gameObject.GetComponent(typeof(pause1))).enabled = true;
            // A loss silences audio before waiting; a win waits first.
            audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            // Failure shows nexttrans rather than next, along with tryagain.
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        if (temas.gameObject.name == "cone")
        {
            ((pause) gameObject.GetComponent(typeof(pause))).enabled = false;
            ((pause1) gameObject.GetComponent(typeof(pause1))).enabled = true;
            audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
    }

    public virtual void Main()
    {
    }
}
