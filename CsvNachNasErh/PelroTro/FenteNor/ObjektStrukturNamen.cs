/*
 * Holds two static lookup tables that the static constructor fills once. ObjektBereiche maps
 * one-digit area keys to area names, and Objektartengruppe maps two-digit group keys to group
 * names. Each group key starts with the digit of its area, for example "44" under "4". Both are
 * non-generic SortedLists keyed by strings, so entries come back in string order and values are
 * returned as object.
 */
using System.Collections.Generic;
using System.Collections;

namespace PelroTro.FenteNor
{
	public sealed class ObjektStrukturNamen
	{
		public static SortedList Objektartengruppe;
		public static SortedList ObjektBereiche;

		static ObjektStrukturNamen()
		{
			ObjektBereiche = new SortedList();
			Objektartengruppe = new SortedList();

			// SortedList.Add throws ArgumentException for a key that is already present, so each
			// code may appear only once in this constructor.
			ObjektBereiche.Add("0", "AAA Basisschema");
			Objektartengruppe.Add("02", "AAA_Praesentationsobjekte");

			ObjektBereiche.Add("1", "Flurstücke, Lage, Punkte");
			Objektartengruppe.Add("11", "Angaben zum Flurstück");
			Objektartengruppe.Add("12", "Angaben zur Lage");
			Objektartengruppe.Add("13", "Angaben zum Netzpunkt");
			Objektartengruppe.Add("14", "Angaben zum Punktort");
			Objektartengruppe.Add("15", "Fortführungsnachweis");
			Objektartengruppe.Add("16", "Angaben zur Reservierung");
			Objektartengruppe.Add("17", "Angaben zur Historie");
			Objektartengruppe.Add("19", "Angaben zu Festpunkten der Landesvermessung");
			// Area entries are interleaved with the groups here; insertion order does not matter
			// because SortedList orders entries by key.
			ObjektBereiche.Add("2", "Eigentümer");

			Objektartengruppe.Add("21", "Personen- und Bestandsdaten");
			ObjektBereiche.Add("3", "Gebäude");

			Objektartengruppe.Add("31", "Angaben zum Gebäude");
			ObjektBereiche.Add("4", "Tatsächliche Nutzung");

			Objektartengruppe.Add("41", "Siedlung");
			Objektartengruppe.Add("42", "Verkehr");
			Objektartengruppe.Add("43", "Vegetation");
			Objektartengruppe.Add("44", "Gewässer");
			ObjektBereiche.Add("5", "Bauwerke, Einrichtungen und sonstige Angaben");

			Objektartengruppe.Add("51", "Bauwerke und Einrichtungen in Siedlungsflächen");
			Objektartengruppe.Add("52", "Besondere Anlagen auf Siedlungsflächen");
			Objektartengruppe.Add("53", "Bauwerke, Anlagen und Einrichtungen für den Verkehr");
			Objektartengruppe.Add("54", "Besondere Vegetationsmerkmale");
			Objektartengruppe.Add("55", "Besondere Eigenschaften von Gewässern");
			Objektartengruppe.Add("56", "Besondere Angaben zum Verkehr");
			Objektartengruppe.Add("57", "Besondere Angaben zum Gewässer");
			Objektartengruppe.Add("59", "Kommunale Objekte (KOM-OK)");
			ObjektBereiche.Add("6", "Relief");

			Objektartengruppe.Add("61", "Reliefformen");
			Objektartengruppe.Add("62", "Primäres DGM");
			Objektartengruppe.Add("63", "Sekundäres DGM");
			ObjektBereiche.Add("7", "Gesetzliche Festlegungen, Gebietseinheiten, Kataloge");

			Objektartengruppe.Add("71", "Öffentlich-rechtliche und sonstige Festlegungen");
			Objektartengruppe.Add("72", "Bodenschätzung, Bewertung");
			Objektartengruppe.Add("73", "Kataloge");
			Objektartengruppe.Add("74", "Geographische Gebietseinheiten");
			Objektartengruppe.Add("75", "Administrative Gebietseinheiten");
			ObjektBereiche.Add("8", "Nutzerprofile");

			Objektartengruppe.Add("81", "Nutzerprofile");
			ObjektBereiche.Add("9", "Migration");

			Objektartengruppe.Add("91", "Migrationsobjekte");
		}


	}
}
