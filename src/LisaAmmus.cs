/*
 * Empty MonoBehaviour, so attaching it to an object adds no behaviour.
 */
using UnityEngine;

public class LisaAmmus : MonoBehaviour {

	
	
}
