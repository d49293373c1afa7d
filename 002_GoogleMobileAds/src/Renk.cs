/*
 * Keeps the colour of the material `araba` in step with an index saved under the PlayerPrefs key
 * "renk_deger". Each of the twelve public setter methods writes one fixed RGB value to the
 * material and stores its index, 0 to 11. Start reads the index back and applies the matching
 * value, so the last choice is reapplied when this component starts again. The index-to-colour
 * table appears twice, once in the Start chain and once across the setters, and both copies must
 * change together.
 */
using UnityEngine;

public class renk : MonoBehaviour {
   
	/// <summary>
	/// The colour is set on this Material object itself, so every renderer that shares it shows the
	/// new colour.
	/// </summary>
	public Material araba;
    /// <summary>
    /// Holds the index read in Start. The setters write only the saved key and never this field, so
    /// after a setter runs this field still holds the index read in Start.
    /// </summary>
    public int renk_deger;

	// Use this for initialization
	void Start () {
        // GetInt returns 0 when the key was never saved, so a first run takes the index 0 branch.
        renk_deger = PlayerPrefs.GetInt("renk_deger");
        // Each Vector4 converts to a Color as red, green, blue and alpha, with alpha 0. An index
        // outside 0 to 11 matches no branch and leaves the material's colour unchanged. For
        // example, a stored 2 selects 0.17, 0.33, 0.66, the same value that mavi() writes.
        if (renk_deger == 0)
        {
            araba.color = new UnityEngine.Vector4(0.45f, 0.05f, 0.058f, 0);
        }
        else
	        if (renk_deger == 1)
	        {
	            araba.color = new UnityEngine.Vector4(0.52f, 0.52f, 0.52f, 0);
	        }
	        else
		        if (renk_deger == 2)
		        {
		            araba.color = new UnityEngine.Vector4(0.17f, 0.33f, 0.66f, 0);
		        }
		        else
			        if (renk_deger == 3)
			        {
			            araba.color = new UnityEngine.Vector4(0.36f, 0.1f, 0, 0);
			        }
			        else
				        if (renk_deger == 4)
				        {
				            araba.color = new UnityEngine.Vector4(0.29f, 0.39f, 0.058f, 0);
				        }
				        else
					        if (renk_deger == 5)
					        {
					            araba.color = new UnityEngine.Vector4(0.094f, 0.082f, 0.082f, 0);
					        }
					        else
						        if (renk_deger == 6)
						        {
						            araba.color = new UnityEngine.Vector4(0.58f, 0.56f, 0f, 0);
						        }
						        else
							        if (renk_deger == 7)
							        {
							            araba.color = new UnityEngine.Vector4(0.27f, 0f, 0.29f, 0);
							        }
							        else
								        if (renk_deger == 8)
								        {
								            araba.color = new UnityEngine.Vector4(0.78f, 0.2f, 0.58f, 0);
								        }
								        else
									        if (renk_deger == 9)
									        {
									            araba.color = new UnityEngine.Vector4(0.058f, 0.36f, 0.38f, 0);
									        }
									        else
										        if (renk_deger == 10)
										        {
										            araba.color = new UnityEngine.Vector4(0.36f,0.36f,0.36f, 0);
										        }
										        else
											        if (renk_deger == 11)
											        {
											            araba.color = new UnityEngine.Vector4(0.41f, 0, 0.26f, 0);
											        }
	}
	
	// Update is called once per frame
	void Update () {
	 
	}

    /// <summary>
    /// Each setter below applies its colour at once and saves its index. Within this code only
    /// Start reads the saved index back.
    /// </summary>
    public void kırmızı()
    {
        araba.color = new UnityEngine.Vector4(0.45f , 0.05f , 0.058f , 0);
        // SetInt keeps the value in memory. Unity writes PlayerPrefs to storage on a normal quit
        // or on PlayerPrefs.Save, so the choice is lost if the app ends before either happens.
        PlayerPrefs.SetInt("renk_deger", 0);
    }
    public void beyaz()
    {
        araba.color = new UnityEngine.Vector4(0.52f , 0.52f , 0.52f , 0);
        PlayerPrefs.SetInt("renk_deger", 1);
    }
    public void mavi()
    {
        araba.color = new UnityEngine.Vector4(0.17f, 0.33f, 0.66f, 0);
        PlayerPrefs.SetInt("renk_deger", 2);
    }
    public void turuncu()
    {
        araba.color = new UnityEngine.Vector4(0.36f , 0.1f , 0f , 0);
        PlayerPrefs.SetInt("renk_deger", 3);
    }
    public void yesil()
    {
        araba.color = new UnityEngine.Vector4(0.29f , 0.39f , 0.058f , 0);
        PlayerPrefs.SetInt("renk_deger", 4);
    }
    public void siyah()
    {
        araba.color = new UnityEngine.Vector4(0.094f , 0.082f , 0.082f , 0);
        PlayerPrefs.SetInt("renk_deger", 5);
    }
    public void sarı()
    {
        araba.color = new UnityEngine.Vector4(0.58f ,0.56f, 0f, 0);
        PlayerPrefs.SetInt("renk_deger", 6);
    }
    public void mor()
    {
        araba.color = new UnityEngine.Vector4(0.27f , 0f , 0.29f , 0);
        PlayerPrefs.SetInt("renk_deger", 7);
    }
    public void pembe()
    {
        araba.color = new UnityEngine.Vector4(0.78f , 0.2f , 0.58f , 0);
        PlayerPrefs.SetInt("renk_deger", 8);
    }
    public void turkuaz()
    {
        araba.color = new UnityEngine.Vector4(0.058f,0.36f , 0.38f , 0);
        PlayerPrefs.SetInt("renk_deger", 9);
    }
    public void gri()
    {
        araba.color = new UnityEngine.Vector4(0.36f, 0.36f, 0.36f, 0);
        PlayerPrefs.SetInt("renk_deger", 10);
    }
    public void fusya()
    {
        araba.color = new UnityEngine.Vector4(0.41f,0f,0.26f , 0);
        PlayerPrefs.SetInt("renk_deger", 11);
    }

}
