namespace PelroTro.FenteNor
{
	using PelroTro;
	using System;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// Central entry points that ask a feature object for its presentation symbols. Each logs a
	/// warning when an object defines no rule for a symbol.
	/// </summary>
	public static class FM_ALKIS_PräsentationsRegel
	{

		/// <summary> 
		/// Ziel ist es, das Layouten zu Vereinfachen und Einheitlich zu machen.
		/// Pro Ausgabeformat kann Pro Ausgabemodul nach Bedarf nach Bedarf die OutLPO ausgefüllt werden.
		/// Das muss nicht alles alles sein.
		/// 
		/// 
		/// </summary>
		/// <param name="LPO"></param>
		/// <param name="dientZurDarstellungVon"></param>
		/// <param name="Signatur"></param>
		/// <returns></returns>
		public static bool LPO(AP_LPO LPO, AA_Objekt dientZurDarstellungVon, ref string Signatur)
		{
			bool ret = false;
			if (null != dientZurDarstellungVon)
			{
				if (dientZurDarstellungVon.GetLPOSignatur(LPO.art).IstSignatur)
				{
					Signatur = dientZurDarstellungVon.GetLPOSignatur(LPO.art).Signatur;
					ret = true;
				}
				else
				{
					NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs_LPO Objektart: " + dientZurDarstellungVon.Objektart + " unbehandelt. (" + dientZurDarstellungVon.Objekt_Klassenname + ") Art:" + LPO.art);
				}
			}
			return ret;
		}

		/// <summary>
		/// Liefert die Signaturnummern für das dargestellte Objekt.
		/// </summary>
		/// <param name="dientZurDarstellungVon"></param>
		/// <returns></returns>
		public static FM_ALKIS_SignaturNummern Pos(AA_Objekt dientZurDarstellungVon)
		{
			FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
			if (null != dientZurDarstellungVon)
			{
				string Oa = dientZurDarstellungVon.Objektart;
				if (dientZurDarstellungVon.IsPosSignatur)
				{
					ret = dientZurDarstellungVon.PosSignatur;
				}
				else
				{
					if (Oa == "02320X")
					{//Unwahrscheinliche Kartenebene
					}
					else
					{
						NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs_Pos Objektart: " + Oa + " unbehandelt. (" + dientZurDarstellungVon.GetType().Name + ")" + dientZurDarstellungVon.id);
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// ref string _SchriftSignaturGegeben  // Rückgabeparameter
		/// ref _SchriftinhaltGegeben Während des Drehens von Art 1 zu 2 kann sonst jeder Text gelöscht werden=> ref
		/// Input ref _SchriftSignaturGegeben und Input ref _SchriftinhaltGegeben müssen als Nullstring angeliefert werden.
		/// </summary>
		/// <param name="PTO"></param>
		/// <param name="dientZurDarstellungVon"></param>
		/// <param name="_SchriftSignaturGegeben"></param>
		/// <param name="_SchriftinhaltGegeben"></param>
		/// <returns></returns>
		public static bool PTO(AP_GPO PTO, AA_Objekt dientZurDarstellungVon, ref string _SchriftSignaturGegeben, ref string _SchriftinhaltGegeben)
		{
			bool ret;
			PTO_Signatur psls = new PTO_Signatur();
			// Placeholder object type, used only in the warning texts.
			string OKAR = "Prä PTO Unbekannt";
			if (null != dientZurDarstellungVon)
			{
				OKAR = dientZurDarstellungVon.Objektart;
				ret = true;
				if (dientZurDarstellungVon.IsPtoSignatur)
				{
					psls = dientZurDarstellungVon.GetPtoSignatur(PTO.art);
				}
				else
				{
					NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs:PTO1:" + PTO.art + " ID " + PTO.id + " : Objekt hat keine Regeln+" + OKAR + " " + dientZurDarstellungVon.id);

				}



				if (_SchriftSignaturGegeben == null)
				{
					if (psls.IstSignatur)
					{
						_SchriftSignaturGegeben = psls.Signatur;
					}
					else
					{
						_SchriftSignaturGegeben = "4070";
						NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs:PTO2:" + PTO.art + " : Keine SchriftSignatur+" + OKAR + " ID " + PTO.id);
					}
				}
				if (_SchriftinhaltGegeben == null)
				{
					if (psls.IstSchrift)
					{
						_SchriftinhaltGegeben = psls.Schriftinhalt;
					}
					else
					{
						ret = false;
						_SchriftinhaltGegeben = "???";
						NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs:PTO3 " + PTO.art + " : Kein SchriftInhalt+" + OKAR + " ID " + PTO.id);

					}
				}
			}
			// This runs even when the object is null, so text already given by the caller still
			// gets a default symbol.
			if (_SchriftinhaltGegeben == null)
			{
				ret = false;
			}
			else
			{
				if (_SchriftSignaturGegeben == null)
				{
					_SchriftSignaturGegeben = "4070";
				}
				ret = true;
			}
			return ret;


		}



		/// <summary>
		/// Überläd Basisobjekt und sucht Sig für das Art verwendet wird "   ".
		/// 
		/// </summary>
		/// <param name="AA_O"></param>
		/// <param name="SignaturGegeben"></param>
		/// <returns></returns>
		public static bool PP_O(IAA_Objekt AA_O, ref string SignaturGegeben)
		{
			string Art = "   ";
			return FM_ALKIS_PräsentationsRegel.PP_O(AA_O, Art, ref SignaturGegeben);
		}
		/// <summary>
		/// Überläd Basisobjekt und sucht Sig für das Art
		/// 
		/// </summary>
		/// <param name="AA_O"></param>
		/// <param name="SignaturGegeben"></param>
		/// <returns></returns>
		public static bool PP_O(IAA_Objekt AA_O, string Art, ref string SignaturGegeben)
		{
			if (null == AA_O)
			{
				throw new System.ArgumentNullException("AA_O");
			}
			if (null == Art)
			{
				throw new System.ArgumentNullException("Art");
			}
			PPO_Signatur sls;
			if (AA_O.IsPpoSignatur)
			{
				sls = AA_O.GetPpoSignatur(Art);
			}
			else
			{
				NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs_Ppo1: Keine Punktsignatur definiert: " + AA_O.Objektart + " " + AA_O.Objekt_Klassenname + " " + AA_O.id + " Art: " + Art);
				sls = new PPO_Signatur();

			}

			bool hs = false;
			if (sls.IstSignatur)
			{
				if (null == SignaturGegeben)
				{
					SignaturGegeben = sls.Signatur;
				}
				hs = true;
			}
			else
			{
				if (null == SignaturGegeben)
				{
					hs = false;
					NAS_Utility.ReportMessages("FenteNor", LogEventType.Warning, "Präs_Ppo3: Keine Signatur ermittelbar! " + AA_O.Objektart + " " + AA_O.Objekt_Klassenname + " ID " + AA_O.id + " Art: " + Art.ToString());
				}
				else
				{
					hs = true;
				}


			}
			return hs;
		}



	}

}
