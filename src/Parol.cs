/*
 * Shared store for the five entered code values. A slot holding 0 counts as empty.
 */
using UnityEngine;

public class Parol : MonoBehaviour {
	public int L1;
	public int L2;
	public int L3;
	public int L4;
	public int L5;
}
