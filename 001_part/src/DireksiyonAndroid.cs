/*
 * Draws a touch steering wheel in the lower-left corner and turns finger drags around its centre
 * into a clamped angle, which EgimiAl returns as a value from -1 to 1. A touch that begins inside
 * the wheel grabs it, and its fingerId is tracked. While the wheel is held, changes in the
 * finger's angle are added to the steering angle; after release the angle eases back to zero.
 * OnGUI draws the texture rotated by the same angle.
 */
using UnityEngine;

public class DireksiyonAndroid : MonoBehaviour {
    public float maksimumDonusAcisi = 500.0f;
    public float direksiyonEbat;
    public Vector2 deltaPivot = Vector2.zero;
    public float direksiyonDuzelmeHizi = 200.0f;
    public Texture2D direksiyonTexture;
    private float direksiyonEgim;
    private bool direksiyonTutuluyor;
    private Rect direksiyonKonum;
    private Vector2 direksiyonMerkez;
    private float direksiyonEskiAci;
    private int parmakId = -1;

    void Start () {
        // The wheel's side is 40% of screen height. At 1000 px high it is a 400 px square at (10,
        // 600), whose centre in touch coordinates is (210, 200), because GUI y grows downward and
        // touch y grows upward.
        direksiyonEbat = Screen.height/2.5f;
        direksiyonTutuluyor = false;
        direksiyonKonum = new Rect (10, Screen.height-direksiyonEbat, direksiyonEbat, direksiyonEbat);
        direksiyonMerkez = new Vector2 (direksiyonKonum.x+direksiyonKonum.width*0.5f, Screen.height-direksiyonKonum.y-direksiyonKonum.height*0.5f);
        direksiyonEgim = 0;
    }
    
    public float EgimiAl () {
        // Clockwise drags lower direksiyonEgim, so they read as positive here; for example, -250
        // with the 500 limit returns 0.5.
        return -direksiyonEgim/maksimumDonusAcisi;
    }

    void Update () {
        print(direksiyonEgim);
        if (direksiyonTutuluyor) {
            Vector2 guncelParmakKonum = new Vector2 ();
        foreach (Touch dokunus in Input.touches)
           if (dokunus.fingerId == parmakId) {
                guncelParmakKonum = dokunus.position;
                if (dokunus.phase == TouchPhase.Canceled || dokunus.phase == TouchPhase.Ended)
                    direksiyonTutuluyor = false;
            }
            float mevcutAci = Vector2.Angle (Vector2.up, guncelParmakKonum-direksiyonMerkez);
        // Vector2.Angle gives 0 to 180 with no sign, so the finger's side of the centre sets the
        // direction; within 20 px of the centre the angle is left unchanged.
        if(Vector2.Distance(guncelParmakKonum, direksiyonMerkez) <= 20.0f)
        {}
        else if(guncelParmakKonum.x > direksiyonMerkez.x)
            direksiyonEgim-=mevcutAci-direksiyonEskiAci;

        else
            direksiyonEgim+=mevcutAci-direksiyonEskiAci;

        if(direksiyonEgim > maksimumDonusAcisi)
             direksiyonEgim = maksimumDonusAcisi;

        else if(direksiyonEgim < -maksimumDonusAcisi)
            direksiyonEgim = -maksimumDonusAcisi;



            direksiyonEskiAci = mevcutAci;
        } else {
            foreach (Touch dokunus in Input.touches)
                if (dokunus.phase == TouchPhase.Began)
                    if (direksiyonKonum.Contains (new Vector2 (dokunus.position.x, Screen.height-dokunus.position.y))) {
                        direksiyonTutuluyor = true;
                        direksiyonEskiAci = Vector2.Angle (Vector2.up, dokunus.position-direksiyonMerkez);
                        parmakId = dokunus.fingerId;
                    }
            if (!Mathf.Approximately (0, direksiyonEgim)) {
                // The wheel returns at direksiyonDuzelmeHizi degrees per second and snaps to zero
                // rather than passing it.
                float duzelmeMiktari = direksiyonDuzelmeHizi * Time.deltaTime;
                if (Mathf.Abs (duzelmeMiktari) > Mathf.Abs (direksiyonEgim))
                    direksiyonEgim = 0;
                else if (direksiyonEgim > 0)
                    direksiyonEgim -= duzelmeMiktari;
                else
                    direksiyonEgim += duzelmeMiktari;
            }
        }
    }

    void OnGUI () {
        Matrix4x4 ayarlar = GUI.matrix;
        GUIUtility.RotateAroundPivot (-direksiyonEgim, direksiyonKonum.center+deltaPivot);
        GUI.DrawTexture (direksiyonKonum, direksiyonTexture);
        GUI.matrix = ayarlar;
    }
}
