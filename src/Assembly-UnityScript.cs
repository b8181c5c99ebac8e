/*
 * Six nearly identical Unity components, park20 through park25, each end a level when the object
 * they sit on touches an object with a particular name. Start hides eight GUITexture overlays and
 * disables the pause and pause1 components on the same GameObject. Entering a trigger named "Park"
 * while pause1 is still disabled counts as success: it enables pause, writes the level number to
 * PlayerPrefs, waits half a second and shows the success overlays. Hitting a collider named
 * "barricade" or "cone" counts as failure: it enables pause1, which blocks any later success, and
 * shows the retry overlays. Both outcomes end by setting Time.timeScale to zero.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Level 20 component; it differs from the other five classes only in the PlayerPrefs key and value
/// it writes on success.
/// </summary>
[Serializable]
public class park20 : MonoBehaviour
{
    /// <summary>
    /// Shown only by the barricade and cone branches, and set hidden again on the success path.
    /// </summary>
    public GUITexture tryagain;

    public GUITexture successful;

    public GUITexture home;

    public GUITexture level;

    public GUITexture cycle;

    /// <summary>
    /// Shown only on success; the failure branches never touch it, so after a crash it stays hidden
    /// as Start left it.
    /// </summary>
    public GUITexture next;

    /// <summary>
    /// Overlay enabled on both outcomes, together with home, level and cycle.
    /// </summary>
    public GUITexture arkaplan;

    /// <summary>
    /// Failure-side counterpart of next: enabled only when a barricade or cone is hit.
    /// </summary>
    public GUITexture nexttrans;

    public pause script;

    public pause1 script1;

    public park20()
    {
    }

    public virtual void Start()
    {
        // All eight overlays start hidden, and each outcome turns on only its own subset, so a
        // panel left out here would stay visible during play.
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        // Both pause and pause1 must be on this same GameObject. GetComponent returns null when a
        // component is absent, and setting enabled through the null cast then throws, which stops
        // Start before the second lookup.
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Unity runs a trigger or collision callback that returns IEnumerator as a coroutine, so the
    /// yield below suspends this method without blocking the frame.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        // The name match is exact and case-sensitive, so an instantiated copy whose name has the
        // "(Clone)" suffix would not count. The pause1 test rejects success after a crash: the
        // failure branches enable pause1, so reaching Park after hitting a barricade or cone does
        // nothing.
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // Saved before the wait, so the level counts as done even if the object is destroyed
            // during the half second. The key and the value both carry the level number, here
            // SavedLevel20 = 20.
            PlayerPrefs.SetInt("SavedLevel20", 20);
            // WaitForSeconds runs on scaled time, so this is half a second of game time. Setting
            // timeScale to zero only after it matters, because with time frozen this wait would
            // never finish.
            yield return new WaitForSeconds(0.5f);
            // On success the audio stops after the wait, whereas the failure branches stop it
            // before waiting.
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            // Freezes scaled time and physics, so no further triggers or collisions arrive and any
            // motion scaled by deltaTime stops. None of these six classes sets timeScale back.
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Handles the two failure obstacles. Both branches run the same steps and look only at the
    /// name of the object that was hit.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        // Switches from pause to pause1 before the wait, so the success trigger is locked out from
        // the moment of impact, not half a second later.
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            // Audio stops immediately on impact, and the retry overlays appear after half a second
            // of game time.
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            // nexttrans is shown in place of next, and successful stays hidden as Start left it.
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        // This is a separate if rather than else, but one collision object has a single name, so
        // at most one branch runs per call.
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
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


/// <summary>
/// Level 21 component; same flow as park20, but success writes SavedLevel21 = 21.
/// </summary>
[Serializable]
public class park21 : MonoBehaviour
{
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

    public park21()
    {
    }

    public virtual void Start()
    {
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        // Only a trigger named exactly Park counts, and only while pause1 is still disabled,
        // meaning no barricade or cone has been hit yet.
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // PlayerPrefs keeps this value in memory until it is saved, which Unity also does on a
            // normal application quit.
            PlayerPrefs.SetInt("SavedLevel21", 21);
            yield return new WaitForSeconds(0.5f);
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        // Enabling pause1 here is what disables the Park branch of OnTriggerEnter for the rest of
        // the attempt.
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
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


/// <summary>
/// Level 22 component; same flow as park20, but success writes SavedLevel22 = 22.
/// </summary>
[Serializable]
public class park22 : MonoBehaviour
{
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

    public park22()
    {
    }

    public virtual void Start()
    {
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // The key suffix and the stored value must match the level this class belongs to. For
            // example, this class writes 22 under SavedLevel22.
            PlayerPrefs.SetInt("SavedLevel22", 22);
            yield return new WaitForSeconds(0.5f);
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            // Time is frozen only after the overlays are enabled, so the success screen appears in
            // the same step that freezes time.
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            // The half second uses scaled time, so it passes only while timeScale is still
            // nonzero.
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


/// <summary>
/// Level 23 component; same flow as park20, but success writes SavedLevel23 = 23.
/// </summary>
[Serializable]
public class park23 : MonoBehaviour
{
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

    public park23()
    {
    }

    public virtual void Start()
    {
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // Written as soon as Park is entered, before the half-second wait and before the
            // overlays appear.
            PlayerPrefs.SetInt("SavedLevel23", 23);
            yield return new WaitForSeconds(0.5f);
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            // After this point physics is frozen, so no second barricade or cone collision can
            // start another coroutine.
            Time.timeScale = 0;
        }
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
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


/// <summary>
/// Level 24 component; same flow as park20, but success writes SavedLevel24 = 24.
/// </summary>
[Serializable]
public class park24 : MonoBehaviour
{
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

    public park24()
    {
    }

    public virtual void Start()
    {
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // Stores 24 under SavedLevel24; the level number appears both in the key name and in
            // the value.
            PlayerPrefs.SetInt("SavedLevel24", 24);
            yield return new WaitForSeconds(0.5f);
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            // The failure screen shows tryagain, home, level, cycle, nexttrans and arkaplan, but
            // never successful or next.
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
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


/// <summary>
/// Level 25 component; same flow as park20, but success writes SavedLevel25 = 25.
/// </summary>
[Serializable]
public class park25 : MonoBehaviour
{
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

    public park25()
    {
    }

    public virtual void Start()
    {
        arkaplan.enabled = false;
        successful.enabled = false;
        home.enabled = false;
        level.enabled = false;
        cycle.enabled = false;
        next.enabled = false;
        nexttrans.enabled = false;
        tryagain.enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
        ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "Park" && !((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled) {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = true;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = false;
            // Stores 25 under SavedLevel25 before the wait, so the level counts as completed even
            // if the coroutine is cut short.
            PlayerPrefs.SetInt("SavedLevel25", 25);
            yield return new WaitForSeconds(0.5f);
            this.audio.Stop();
            successful.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            next.enabled = true;
            tryagain.enabled = false;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
    }

    public virtual IEnumerator OnCollisionEnter(Collision temas)
    {
        if (temas.gameObject.name == "barricade") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            Time.timeScale = 0;
        }
        // A cone is handled exactly like a barricade: pause1 is switched on, the audio stops, and
        // the retry screen appears after half a second.
        if (temas.gameObject.name == "cone") {
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause))).enabled = false;
            ((MonoBehaviour)this.gameObject.GetComponent(typeof(pause1))).enabled = true;
            this.audio.Stop();
            yield return new WaitForSeconds(0.5f);
            tryagain.enabled = true;
            home.enabled = true;
            level.enabled = true;
            cycle.enabled = true;
            nexttrans.enabled = true;
            arkaplan.enabled = true;
            // Freezes time as the last step of the failure path; the timeScale stays at zero for
            // as long as these classes control it.
            Time.timeScale = 0;
        }
    }

    public virtual void Main()
    {
    }
}
