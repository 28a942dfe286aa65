/*
 * Keeps one ShopScreen alive across scene loads and opens it by activating its first child.
 */
using UnityEngine;

public class ShopScreen : MonoBehaviour
{
					public static ShopScreen ShopObj;
					void Awake(){
										// The first instance becomes ShopObj; later instances
										// destroy their own GameObject, so the kept one is never
										// replaced.
										if (!ShopObj) {
												ShopObj = this;		
										} else {
												Destroy (this.gameObject);
										}
										DontDestroyOnLoad (this.gameObject);
					}

					// Use this for initialization
					void Start ()
					{
					
					}
	
					// Update is called once per frame
					void Update ()
					{
	
					}

					public void ShopScreenOpen_(){
										this.gameObject.transform.GetChild (0).gameObject.SetActive (true);
					}
}
