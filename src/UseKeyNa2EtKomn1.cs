/*
 * Act spends the key only while UseKey2etko1BoolFor allows it: it hides Kluch2etKo1Items, then
 * calls Activ.
 */
using UnityEngine;

public class UseKeyNa2EtKomn1 : MonoBehaviour {
	public GameObject BoolForZagadki;
	public GameObject Kluch2etKo1Items;
	public void Act()
	{
		if (BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().UseKey2etko1)
		{
			Kluch2etKo1Items.SetActive(false);
			BoolForZagadki.GetComponent<UseKey2etko1BoolFor>().Activ();
		}
	}
}
