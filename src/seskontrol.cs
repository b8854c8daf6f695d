/*
 * Switches the game's sound on or off and keeps the choice between sessions in PlayerPrefs. Start
 * reads the stored flag, which defaults to on, then sets the toggle's material and sets three
 * audio sources to full or zero volume. Each mouse release flips the flag, applies the same
 * changes and saves the flag.
 */
using UnityEngine;
public class seskontrol : MonoBehaviour
{
    public Material matyes;
    public Material matno;
    /// <summary>
    /// Holds 1 for sound on and 0 for off; Start treats any value other than 1 as off.
    /// </summary>
    int seskontroldurumu;
    void Start()
    {
        // On first run there is no stored key, so 1 is saved and sound starts on.
        if (!PlayerPrefs.HasKey("seskontrolint"))
        {
            PlayerPrefs.SetInt("seskontrolint", 1);
        }
        seskontroldurumu = PlayerPrefs.GetInt("seskontrolint");
        if (seskontroldurumu == 1)
        {
            GameObject.Find("seskontrol").GetComponent<Renderer>().material = matyes;
            GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().volume = 1;
        }
        else
        {
            GameObject.Find("seskontrol").GetComponent<Renderer>().material = matno;
            GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().volume = 0;
        }
    }
    void OnMouseUp()
    {
        // Any nonzero value, such as a stored 2, is switched to 0 here.
        if (seskontroldurumu == 0)
        {
            seskontroldurumu = 1;
            GameObject.Find("seskontrol").GetComponent<Renderer>().material = matyes;
            GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().volume = 1;
        }
        else
        {
            seskontroldurumu = 0;
            GameObject.Find("seskontrol").GetComponent<Renderer>().material = matno;
            GameObject.Find("sesdosyasitrue").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("sesdosyasifalse").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("sesdosyasitik").GetComponent<AudioSource>().volume = 0;
        }
        // Saving after each click lets the next Start restore this state.
        PlayerPrefs.SetInt("seskontrolint", seskontroldurumu);

    }
}
