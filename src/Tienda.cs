/*
 * Runs the cat shop: it shows prices, selects which cat the buttons refer to, buys and equips cats
 * against the fish balance, and grants achievements by how many cats were bought. The selected
 * index in mostrarGatos is the shared state. The gatoN handlers set it and show that cat's text,
 * Update reads it every frame to show buy, equip or equipped for that cat only, and each
 * comprarGatoN handler acts only when it matches its own number. Ownership flags, the fish balance
 * and the equipped index live on a ControladorDeJuego on the same GameObject, while the purchase
 * count is stored under its own PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tienda : MonoBehaviour

{
	/// <summary>
	/// Category pages of the shop, switched by the gatoNormal, gatoFantastico and gatoLegendario
	/// handlers.
	/// </summary>
	public GameObject normal, fantastico, legendario;
	/// <summary>
	/// Index 0 to 9 of the cat whose text and buttons are shown; it starts at 0, so cat 0's buttons
	/// appear before any cat is picked.
	/// </summary>
	public int mostrarGatos;
	public GameObject[] textoGato;
	/// <summary>
	/// Cost of each cat in fish, indexed like the cats; it needs at least 10 entries, because
	/// Update reads slots 0 to 9 every frame.
	/// </summary>
	public int[] precios;
	public Text[] Text;
	/// <summary>
	/// Three parallel arrays of per-cat buttons, each needing at least 10 entries; Update shows
	/// exactly one of the three for the selected cat and hides all three for every other cat.
	/// </summary>
	public GameObject[] botonEquipar, botonEquipado, botonCompra;
	/// <summary>
	/// Popup shown when a purchase is tried with too few fish, closed again by salirNoHayPeces.
	/// </summary>
	public GameObject nohaypeces;

	/// <summary>
	/// Number of cats bought, loaded in Start and written back after each purchase; it drives the
	/// achievement thresholds in Update.
	/// </summary>
	public int logroGatos;

	void Start()
	{
		// GetInt gives 0 when the key has never been set, so a first run starts with no cats
		// counted.
		logroGatos = PlayerPrefs.GetInt("logroGatitos");
	}

	/// <summary>
	/// All button and label states are recomputed every frame from ControladorDeJuego, so a
	/// purchase or equip change made by any handler shows on the next frame without extra calls.
	/// </summary>
	void Update()
	{

		// The thresholds are cumulative and rechecked every frame. With logroGatos at 7,
		// CutteKitty and CatLover are both called on each Update for as long as the count stays at
		// or above 7. Logros must sit on the same GameObject, because GetComponent looks it up
		// there on each call.
		if (logroGatos >= 1)
		{
			GetComponent<Logros>().CutteKitty();
		}

		if (logroGatos >= 7)
		{
			GetComponent<Logros>().CatLover();
		}

		if (logroGatos >= 16)
		{
			GetComponent<Logros>().ObssesiveCompulsive();
		}




		// Prices are rewritten every frame, so a runtime change to precios shows at once; a null
		// label slot is skipped.
		if (Text[0] != null)
		{
			Text[0].text = precios[0].ToString();
		}
		if (Text[1] != null)
		{
			Text[1].text = precios[1].ToString();
		}
		if (Text[2] != null)
		{
			Text[2].text = precios[2].ToString();
		}
		if (Text[3] != null)
		{
			Text[3].text = precios[3].ToString();
		}
		if (Text[4] != null)
		{
			Text[4].text = precios[4].ToString();
		}
		if (Text[5] != null)
		{
			Text[5].text = precios[5].ToString();
		}
		if (Text[6] != null)
		{
			Text[6].text = precios[6].ToString();
		}
		if (Text[7] != null)
		{
			Text[7].text = precios[7].ToString();
		}
		if (Text[8] != null)
		{
			Text[8].text = precios[8].ToString();
		}
		if (Text[9] != null)
		{
			Text[9].text = precios[9].ToString();
		}

		// For the selected cat exactly one button is shown: buy when it is not owned, equipped
		// when it is owned and gatoEquipado matches, and equip when it is owned but another cat is
		// worn. Example: mostrarGatos 0, gato0 1 and gatoEquipado 4 leave only botonEquipar[0]
		// visible.
		if (mostrarGatos == 0)
		{
			// The ownership flag counts as owned only when it equals 1; any other value shows the
			// buy button.
			if (GetComponent<ControladorDeJuego>().gato0 == 1)
			{
				botonCompra[0].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 0)
				{
					botonEquipar[0].SetActive(false);
					botonEquipado[0].SetActive(true);
				}
				else
				{
					botonEquipar[0].SetActive(true);
					botonEquipado[0].SetActive(false);
				}
			}
			else
			{
				botonCompra[0].SetActive(true);
				botonEquipar[0].SetActive(false);
				botonEquipado[0].SetActive(false);
			}

		}
		else
		{
			// Cat 0 is not selected, so its three buttons are hidden; the same block repeats for
			// cats 1 to 9 with their own flags and indices.
			botonCompra[0].SetActive(false);
			botonEquipar[0].SetActive(false);
			botonEquipado[0].SetActive(false);
		}



		if (mostrarGatos == 1)
		{
			if (GetComponent<ControladorDeJuego>().gato1 == 1)
			{
				botonCompra[1].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 1)
				{
					botonEquipar[1].SetActive(false);
					botonEquipado[1].SetActive(true);
				}
				else
				{
					botonEquipar[1].SetActive(true);
					botonEquipado[1].SetActive(false);
				}
			}
			else
			{
				botonCompra[1].SetActive(true);
				botonEquipar[1].SetActive(false);
				botonEquipado[1].SetActive(false);
			}

		}
		else
		{
			botonCompra[1].SetActive(false);
			botonEquipar[1].SetActive(false);
			botonEquipado[1].SetActive(false);
		}

		if (mostrarGatos == 2)
		{
			if (GetComponent<ControladorDeJuego>().gato2 == 1)
			{
				botonCompra[2].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 2)
				{


					botonEquipar[2].SetActive(false);
					botonEquipado[2].SetActive(true);
				}
				else
				{
					botonEquipar[2].SetActive(true);
					botonEquipado[2].SetActive(false);
				}
			}
			else
			{
				botonCompra[2].SetActive(true);
				botonEquipar[2].SetActive(false);
				botonEquipado[2].SetActive(false);
			}

		}
		else
		{
			botonCompra[2].SetActive(false);
			botonEquipar[2].SetActive(false);
			botonEquipado[2].SetActive(false);
		}

		if (mostrarGatos == 3)
		{
			if (GetComponent<ControladorDeJuego>().gato3 == 1)
			{
				botonCompra[3].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 3)
				{
					botonEquipar[3].SetActive(false);
					botonEquipado[3].SetActive(true);
				}
				else
				{
					botonEquipar[3].SetActive(true);
					botonEquipado[3].SetActive(false);
				}
			}
			else
			{
				botonCompra[3].SetActive(true);
				botonEquipar[3].SetActive(false);
				botonEquipado[3].SetActive(false);
			}

		}
		else
		{
			botonCompra[3].SetActive(false);
			botonEquipar[3].SetActive(false);
			botonEquipado[3].SetActive(false);
		}

		if (mostrarGatos == 4)
		{
			if (GetComponent<ControladorDeJuego>().gato4 == 1)
			{
				botonCompra[4].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 4)
				{
					botonEquipar[4].SetActive(false);
					botonEquipado[4].SetActive(true);
				}
				else
				{
					botonEquipar[4].SetActive(true);
					botonEquipado[4].SetActive(false);
				}
			}
			else
			{
				botonCompra[4].SetActive(true);
				botonEquipar[4].SetActive(false);
				botonEquipado[4].SetActive(false);
			}

		}
		else
		{
			botonCompra[4].SetActive(false);
			botonEquipar[4].SetActive(false);
			botonEquipado[4].SetActive(false);
		}

		if (mostrarGatos == 5)
		{
			if (GetComponent<ControladorDeJuego>().gato5 == 1)
			{
				botonCompra[5].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 5)
				{
					botonEquipar[5].SetActive(false);
					botonEquipado[5].SetActive(true);
				}
				else
				{
					botonEquipar[5].SetActive(true);
					botonEquipado[5].SetActive(false);
				}
			}
			else
			{
				botonCompra[5].SetActive(true);
				botonEquipar[5].SetActive(false);
				botonEquipado[5].SetActive(false);
			}

		}
		else
		{
			botonCompra[5].SetActive(false);
			botonEquipar[5].SetActive(false);
			botonEquipado[5].SetActive(false);
		}

		if (mostrarGatos == 6)
		{
			if (GetComponent<ControladorDeJuego>().gato6 == 1)
			{
				botonCompra[6].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 6)
				{
					botonEquipar[6].SetActive(false);
					botonEquipado[6].SetActive(true);
				}
				else
				{
					botonEquipar[6].SetActive(true);
					botonEquipado[6].SetActive(false);
				}
			}
			else
			{
				botonCompra[6].SetActive(true);
				botonEquipar[6].SetActive(false);
				botonEquipado[6].SetActive(false);
			}

		}
		else
		{
			botonCompra[6].SetActive(false);
			botonEquipar[6].SetActive(false);
			botonEquipado[6].SetActive(false);
		}

		if (mostrarGatos == 7)
		{
			if (GetComponent<ControladorDeJuego>().gato7 == 1)
			{
				botonCompra[7].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 7)
				{
					botonEquipar[7].SetActive(false);
					botonEquipado[7].SetActive(true);
				}
				else
				{
					botonEquipar[7].SetActive(true);
					botonEquipado[7].SetActive(false);
				}
			}
			else
			{
				botonCompra[7].SetActive(true);
				botonEquipar[7].SetActive(false);
				botonEquipado[7].SetActive(false);
			}

		}
		else
		{
			botonCompra[7].SetActive(false);
			botonEquipar[7].SetActive(false);
			botonEquipado[7].SetActive(false);
		}

		if (mostrarGatos == 8)
		{
			if (GetComponent<ControladorDeJuego>().gato8 == 1)
			{
				botonCompra[8].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 8)
				{
					botonEquipar[8].SetActive(false);
					botonEquipado[8].SetActive(true);
				}
				else
				{
					botonEquipar[8].SetActive(true);
					botonEquipado[8].SetActive(false);
				}
			}
			else
			{
				botonCompra[8].SetActive(true);
				botonEquipar[8].SetActive(false);
				botonEquipado[8].SetActive(false);
			}

		}
		else
		{
			botonCompra[8].SetActive(false);
			botonEquipar[8].SetActive(false);
			botonEquipado[8].SetActive(false);
		}

		if (mostrarGatos == 9)
		{
			if (GetComponent<ControladorDeJuego>().gato9 == 1)
			{
				botonCompra[9].SetActive(false);
				if (GetComponent<ControladorDeJuego>().gatoEquipado == 9)
				{
					botonEquipar[9].SetActive(false);
					botonEquipado[9].SetActive(true);
				}
				else
				{
					botonEquipar[9].SetActive(true);
					botonEquipado[9].SetActive(false);
				}
			}
			else
			{
				botonCompra[9].SetActive(true);
				botonEquipar[9].SetActive(false);
				botonEquipado[9].SetActive(false);
			}

		}
		else
		{
			botonCompra[9].SetActive(false);
			botonEquipar[9].SetActive(false);
			botonEquipado[9].SetActive(false);
		}
	}


	/// <summary>
	/// Fish packs are bought through the Compra singleton; this component only forwards the button
	/// press.
	/// </summary>
	public void pez100()
	{
		Compra.Instance.Buy100Fish();
	}
	public void pez500()
	{
		Compra.Instance.Buy500Fish();
	}
	public void pez1000()
	{
		Compra.Instance.Buy1000Fish();
	}

	/// <summary>
	/// Hides all three category pages, while entroTienda shows only the normal page on entry.
	/// </summary>
	public void atrasTienda()
	{
		normal.SetActive(false);
		fantastico.SetActive(false);
		legendario.SetActive(false);
	}

	public void entroTienda()
	{
		normal.SetActive(true);
	}

	/// <summary>
	/// Each of the three category handlers shows one page and hides the other two, so exactly one
	/// page is active afterwards.
	/// </summary>
	public void gatoNormal()
	{
		normal.SetActive(true);
		fantastico.SetActive(false);
		legendario.SetActive(false);
	}

	public void gatoFantastico()
	{
		normal.SetActive(false);
		fantastico.SetActive(true);
		legendario.SetActive(false);
	}

	public void gatoLegendario()
	{
		normal.SetActive(false);
		fantastico.SetActive(false);
		legendario.SetActive(true);
	}


	/// <summary>
	/// Closes the popup opened by a failed purchase.
	/// </summary>
	public void salirNoHayPeces()
	{
		nohaypeces.SetActive(false);
	}

	/// <summary>
	/// Sets the shared index to 0 and shows only that cat's text; gato1 to gato9 do the same for
	/// their own index, so textoGato needs at least 10 entries.
	/// </summary>
	public void gato0()
	{
		mostrarGatos = 0;
		// The text objects are toggled one by one, so adding an eleventh cat means extending every
		// one of these handlers and the blocks in Update.
		textoGato[0].SetActive(true);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato1()
	{
		mostrarGatos = 1;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(true);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato2()
	{
		mostrarGatos = 2;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(true);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato3()
	{
		mostrarGatos = 3;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(true);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato4()
	{
		mostrarGatos = 4;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(true);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato5()
	{
		mostrarGatos = 5;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(true);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato6()
	{
		mostrarGatos = 6;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(true);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato7()
	{
		mostrarGatos = 7;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(true);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(false);
	}
	public void gato8()
	{
		mostrarGatos = 8;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(true);
		textoGato[9].SetActive(false);
	}
	public void gato9()
	{
		mostrarGatos = 9;
		textoGato[0].SetActive(false);
		textoGato[1].SetActive(false);
		textoGato[2].SetActive(false);
		textoGato[3].SetActive(false);
		textoGato[4].SetActive(false);
		textoGato[5].SetActive(false);
		textoGato[6].SetActive(false);
		textoGato[7].SetActive(false);
		textoGato[8].SetActive(false);
		textoGato[9].SetActive(true);
	}
	/// <summary>
	/// Buys cat 1 only while it is the selected cat, so a button wired to this handler does nothing
	/// while another cat is shown.
	/// </summary>
	public void comprarGato1()
	{
		if (mostrarGatos == 1)
		{
			// The balance may reach exactly zero. Example: with 250 fish and precios[1] of 200, 50
			// fish are left, gato1 becomes 1 and logroGatos rises by one.
			if (GetComponent<ControladorDeJuego>().peces >= precios[1])
			{
				// ControladorDeJuego is looked up again for each read and write, so all of these
				// calls resolve to the component on this GameObject.
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[1];
				GetComponent<ControladorDeJuego>().gato1 = 1;
				logroGatos = logroGatos + 1;
				// The purchase count is saved at once, so the achievement thresholds survive a
				// restart; the fish balance and ownership flag are not saved here.
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				// Nothing is deducted when the balance is short; only the popup is shown.
				nohaypeces.SetActive(true);
			}


		}
	}
	/// <summary>
	/// comprarGato2 to comprarGato9 follow the same pattern, each with its own index, price slot
	/// and ownership flag.
	/// </summary>
	public void comprarGato2()
	{
		if (mostrarGatos == 2)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[2])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[2];
				GetComponent<ControladorDeJuego>().gato2 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato3()
	{
		if (mostrarGatos == 3)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[3])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[3];
				GetComponent<ControladorDeJuego>().gato3 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato4()
	{
		if (mostrarGatos == 4)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[4])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[4];
				GetComponent<ControladorDeJuego>().gato4 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato5()
	{
		if (mostrarGatos == 5)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[5])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[5];
				GetComponent<ControladorDeJuego>().gato5 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}

	public void comprarGato6()
	{
		if (mostrarGatos == 6)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[6])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[6];
				GetComponent<ControladorDeJuego>().gato6 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato7()
	{
		if (mostrarGatos == 7)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[7])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[7];
				GetComponent<ControladorDeJuego>().gato7 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato8()
	{
		if (mostrarGatos == 8)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[8])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[8];
				GetComponent<ControladorDeJuego>().gato8 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}
	public void comprarGato9()
	{
		if (mostrarGatos == 9)
		{
			if (GetComponent<ControladorDeJuego>().peces >= precios[9])
			{
				GetComponent<ControladorDeJuego>().peces = GetComponent<ControladorDeJuego>().peces - precios[9];
				GetComponent<ControladorDeJuego>().gato9 = 1;
				logroGatos = logroGatos + 1;
				PlayerPrefs.SetInt("logroGatitos", logroGatos);
				PlayerPrefs.Save();
			}
			else
			{
				nohaypeces.SetActive(true);
			}
		}
	}



	/// <summary>
	/// Equipping writes only the worn index on ControladorDeJuego; the next Update then switches
	/// the selected cat's button from equip to equipped.
	/// </summary>
	public void equiparGato0()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 0;
	}
	public void equiparGato1()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 1;
	}
	public void equiparGato2()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 2;
	}
	public void equiparGato3()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 3;
	}
	public void equiparGato4()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 4;
	}
	public void equiparGato5()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 5;
	}
	public void equiparGato6()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 6;
	}
	public void equiparGato7()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 7;
	}
	public void equiparGato8()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 8;
	}
	public void equiparGato9()
	{
		GetComponent<ControladorDeJuego>().gatoEquipado = 9;
	}
}
