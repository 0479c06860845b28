/*
 * Act toggles FonLow, FonMedium or FonHigh for the first true flag, checked in Low, Medium, High
 * order; IzmenenieKachestvaTenej sets these flags.
 */
using UnityEngine;

public class VklVyklFonarik : MonoBehaviour {
	public GameObject FonLow;
	public GameObject FonMedium;
	public GameObject FonHigh;
	public bool Low;
	public bool Medium;
	public bool High;

	public void Act()
	{
		if (Low == true) {
			FonLow.SetActive (!FonLow.activeSelf);
		} else if (Medium == true) {
			FonMedium.SetActive (!FonMedium.activeSelf);
		} else if (High == true) {
			FonHigh.SetActive (!FonHigh.activeSelf);
				}
	}
}
