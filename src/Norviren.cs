using UnityEngine;

public class Norviren : MonoBehaviour
{
	public AudioClip SelectSound;
	public AudioClip SelectDownSound;

	void OnMouseEnter()
	{
		// One AudioSource plays both sounds, so its clip is swapped before each Play.
		audio.clip = SelectSound;
		audio.Play();
	}

	void OnMouseOver()
	{
		renderer.material.color = Color.cyan;
	}

	void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}

	void OnMouseDown()
	{
		audio.clip = SelectDownSound;
		audio.Play();
		// The click sound starts before the page opens.
		Application.OpenURL("http://studio.example/");
	}
}
