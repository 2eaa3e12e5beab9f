using System;

namespace FM_NAS_Interfaces
{
    /// <summary>
    /// Kennzeichnet eine Klasse als Attributart (Schlüsselliste) der NAS.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FM_NAS_BasisAttributAttributAttribute : Attribute
    {
    }

    /// <summary>
    /// Kennzeichnet eine Klasse als Objektart der NAS.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FM_NAS_BasisObjektAttributAttribute : Attribute
    {
    }

    /// <summary>
    /// Nennt zu einem Feld die Attributklasse und den XML-Namen, unter dem es steht.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class FM_AttributTypeAttribute : Attribute
    {
        public FM_AttributTypeAttribute(string AttributTyp, string XmlBezeichnung)
        {
        }
    }
}
