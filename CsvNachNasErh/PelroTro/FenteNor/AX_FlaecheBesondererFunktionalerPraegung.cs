using System;
using System.Xml;


namespace PelroTro.FenteNor
{
    #region Hilfklassen

    /// <summary>
    /// Umsetzung von AX_Funktion_SportFreizeitUndErholungsflaeche für NAS - Flächen des Freiraums
    /// </summary>
    public sealed class AX_Funktion_SportFreizeitUndErholungsflaeche : FM_NAS_SchlüsselWerte
    {

        //Schlüssel 4100
        //Sportanlage 

        //Schlüssel 4001
        //Gebäude- und Freifläche Sport, Freizeit und Erholung 

        //Schlüssel 4101
        //Gebäude- und Freifläche Erholung, Sport 

        //Schlüssel 4110
        //Golfplatz 

        //Schlüssel 4120
        //Sportplatz 

        //Schlüssel 4130
        //Rennbahn 

        //Schlüssel 4140
        //Reitplatz 

        //Schlüssel 4150
        //Schießanlage 

        //Schlüssel 4160
        //Eis-, Rollschuhbahn 

        //Schlüssel 4170
        //Tennisplatz 

        //Schlüssel 4200
        //Freizeitanlage 

        //Schlüssel 4210
        //Zoo 

        //Schlüssel 4211
        //Gebäude- und Freifläche Erholung, Zoologie 

        //Schlüssel 4220
        //Safaripark, Wildpark 

        //Schlüssel 4230
        //Freizeitpark 

        //Schlüssel 4240
        //Freilichttheater 

        //Schlüssel 4250
        //Freilichtmuseum 

        //Schlüssel 4260
        //Autokino, Freilichtkino 

        //Schlüssel 4270
        //Verkehrsübungsplatz 

        //Schlüssel 4280
        //Hundeübungsplatz 

        //Schlüssel 4290
        //Modellflugplatz 

        //Schlüssel 4300
        //Erholungsfläche 

        //Schlüssel 4301
        //Gebäude- und Freifläche Erholung 

        //Schlüssel 4310
        //Wochenend- und Ferienhausfläche

        //Schlüssel 4320
        //Schwimmbad, Freibad 

        //Schlüssel 4321
        //Gebäude- und Freifläche Erholung, Bad 

        //Schlüssel 4330
        //Campingplatz 

        //Schlüssel 4331
        //Gebäude- und Freifläche Erholung, Camping 

        //Schlüssel 4400
        //Grünanlage 

        //Schlüssel 4410
        //Grünfläche 

        //Schlüssel 4420
        //Park 

        //Schlüssel 4430
        //Botanischer Garten 

        //Schlüssel 4431
        //Gebäude- und Freifläche Erholung, Botanik 

        //Schlüssel 4440
        //Kleingarten 

        //Schlüssel 4450
        //Wochenendplatz 

        //Schlüssel 4460
        //Garten 

        //Schlüssel 4470
        //Spielplatz, Bolzplatz 

        //Schlüssel 9999
        //Sonstiges 



        #region privat

        //Alle Schlüsselwerte mit Beschreibungen: Liste<Schlüssel, Beschreibung>

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// The static constructor fills the shared key table once per type, before the first
        /// instance or static member is used, so every instance sees the complete table.
        /// </summary>
        static AX_Funktion_SportFreizeitUndErholungsflaeche()
        {
            // The table comes from the base class factory. The other key classes here build their
            // own list with a fixed size instead.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Some entries carry a third argument with a longer definition text. The rest pass
            // only the key and its short description.
            Liste.Add("4100", "Sportanlage", "'Sportanlage' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Ausübung von (Wettkampf-)sport und für Zuschauer bestimmt ist.");
            // Key 4001 sits between 4100 and 4101 rather than in numeric order. Nothing shown here
            // relies on the order in which keys are added.
            Liste.Add("4001", "Gebäude- und Freifläche Sport, Freizeit und Erholung");
            Liste.Add("4101", "Gebäude- und Freifläche Erholung, Sport");
            Liste.Add("4110", "Golfplatz", "'Golfplatz' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Ausübung des Golfsports genutzt wird.");
            Liste.Add("4120", "Sportplatz");
            Liste.Add("4130", "Rennbahn");
            Liste.Add("4140", "Reitplatz");
            Liste.Add("4150", "Schießanlage");
            Liste.Add("4160", "Eis-, Rollschuhbahn");
            Liste.Add("4170", "Tennisplatz");
            Liste.Add("4200", "Freizeitanlage", "'Freizeitanlage' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Freizeitgestaltung bestimmt ist.");
            Liste.Add("4210", "Zoo", "'Zoo' ist ein Gelände mit Tierschauhäusern und umzäunten Gehegen, auf dem Tiere gehalten und gezeigt werden.");
            Liste.Add("4211", "Gebäude- und Freifläche Erholung, Zoologie");
            Liste.Add("4220", "Safaripark, Wildpark", "'Safaripark, Wildpark', ist ein Gelände mit umzäunten Gehegen, in denen Tiere im Freien gehalten und gezeigt werden.");
            Liste.Add("4230", "Freizeitpark", "'Freizeitpark' ist ein Gelände mit Karussells, Verkaufs- und Schaubuden und/oder Wildgattern, das der Freizeitgestaltung dient.");
            Liste.Add("4240", "Freilichttheater", "'Freilichttheater' ist eine Anlage mit Bühne und Zuschauerbänken für Theateraufführungen im Freien.");
            Liste.Add("4250", "Freilichtmuseum", "'Freilichtmuseum' ist eine volkskundliche Museumsanlage, in der Wohnformen oder historische Betriebsformen in ihrer natürlichen Umgebung im Freien dargestellt sind.");
            Liste.Add("4260", "Autokino, Freilichtkino", "'Autokino, Freilichtkino' ist ein Lichtspieltheater im Freien, in dem der Film im Allgemeinen vom Auto aus angesehen wird.");
            Liste.Add("4270", "Verkehrsübungsplatz");
            Liste.Add("4280", "Hundeübungsplatz");
            Liste.Add("4290", "Modellflugplatz", "'Modellflugplatz' ist eine Fläche, die zur Ausübung des Modellflugsports dient.");
            Liste.Add("4300", "Erholungsfläche");
            Liste.Add("4301", "Gebäude- und Freifläche Erholung");
            Liste.Add("4310", "Wochenend- und Ferienhausfläche", "'Wochenend- und Ferienhausfläche' bezeichnet eine extra dafür ausgewiesene Fläche auf der vorwiegend Wochenend- und Ferienhäuser stehen dürfen.");
            Liste.Add("4320", "Schwimmbad, Freibad", "'Schwimmbad, Freibad' ist eine Anlage mit Schwimmbecken oder Anlage an Ufern von Gewässern für den Badebetrieb und Schwimmsport.");
            Liste.Add("4321", "Gebäude- und Freifläche Erholung, Bad");
            Liste.Add("4330", "Campingplatz", "'Campingplatz' ist eine Fläche für den Aufbau einer größeren Zahl von Zelten oder zum Abstellen und Benutzen von Wohnwagen mit ortsfesten Anlagen und Einrichtungen.");
            Liste.Add("4331", "Gebäude- und Freifläche Erholung, Camping");
            Liste.Add("4400", "Grünanlage", "'Grünanlage' ist eine Anlage mit Bäumen, Sträuchern, Rasenflächen, Blumenrabatten und Wegen, die vor allem der Erholung und Verschönerung des Stadtbildes dient.");
            Liste.Add("4410", "Grünfläche");
            Liste.Add("4420", "Park", "'Park' ist eine landschaftsgärtnerisch gestaltete Grünanlage, die der Repräsentation und der Erholung dient.");
            Liste.Add("4430", "Botanischer Garten");
            Liste.Add("4431", "Gebäude- und Freifläche Erholung, Botanik");
            Liste.Add("4440", "Kleingarten", "'Kleingarten' (Schrebergarten) ist eine Anlage von Gartengrundstücken, die von Vereinen verwaltet und verpachtet werden.");
            Liste.Add("4450", "Wochenendplatz");
            Liste.Add("4460", "Garten");
            Liste.Add("4470", "Spielplatz, Bolzplatz");
            // 9999 is the catch-all key for values not covered by a more specific entry.
            Liste.Add("9999", "Sonstiges");
        }

        #endregion privat

        #region Konstruktoren

        /// <summary>
        /// The base constructor receives the XML node and the short label. Any lookup of the key's
        /// description uses InterneListe, which is only assigned after the base constructor
        /// returns.
        /// </summary>
        public AX_Funktion_SportFreizeitUndErholungsflaeche(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Every instance points at the one static table rather than a copy, so a change to
            // Liste is seen by all instances.
            InterneListe = Liste;
        }

        #endregion Konstruktoren

    }

    /// <summary>
    /// Umsetzung von AX_Zustand_SportFreizeitUndErholungsflaeche für NAS - Flächen des Freiraums
    /// </summary>
    public sealed class AX_Zustand_SportFreizeitUndErholungsflaeche : FM_NAS_SchlüsselWerte
    {

        //Schlüssel 2100
        //Außer Betrieb, stillgelegt, verlassen

        //Schlüssel 8000
        //Erweiterung, Neuansiedlung 


        #region privat

        //Alle Schlüsselwerte mit Beschreibungen: Liste<Schlüssel, Beschreibung>

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// This builds the table for the state attribute of sport and leisure areas. It has only
        /// two keys, and both also appear among the road state keys.
        /// </summary>
        static AX_Zustand_SportFreizeitUndErholungsflaeche()
        {
            // The table comes from the base factory, the same way as for the function table above.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        #endregion privat

        #region Konstruktoren

        /// <summary>
        /// Like the function class, this hands the node to the base class first and only then
        /// attaches the shared table.
        /// </summary>
        public AX_Zustand_SportFreizeitUndErholungsflaeche(XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // InterneListe is the static table, so all instances share it and none gets its own
            // list.
            InterneListe = Liste;
        }

        #endregion Konstruktoren

    }

    #endregion Hilfklassen

}
