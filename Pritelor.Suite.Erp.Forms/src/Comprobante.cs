using System;
using System.Xml.Serialization;

/// <summary>
/// A CFDI 3.3 (http://www.sat.gob.mx/cfd/3) as the invoice screen reads it from its XML: the
/// amounts, seal, issuer and receiver, and the complements (the stamp, TimbreFiscalDigital, read
/// out of them). QR is the image of the SAT's verification address as a data URI.
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
public class Comprobante
{
    [XmlAttribute] public string Version { get; set; }
    [XmlAttribute] public string Serie { get; set; }
    [XmlAttribute] public string Folio { get; set; }
    [XmlAttribute] public string Sello { get; set; }
    [XmlAttribute] public string Total { get; set; }
    [XmlElement("Emisor")] public ComprobanteParte Emisor { get; set; }
    [XmlElement("Receptor")] public ComprobanteParte Receptor { get; set; }
    [XmlElement("Complemento")] public ComprobanteComplemento[] Complemento { get; set; }

    /// <summary>The stamp, read by the caller from the complements.</summary>
    [XmlIgnore] public TimbreFiscalDigital TimbreFiscalDigital { get; set; }

    /// <summary>
    /// PNG data URI of the QR of the verification address: id (the stamp's UUID), re, rr, tt and fe
    /// (the seal's last 8 characters).
    /// </summary>
    [XmlIgnore]
    public string QR
    {
        get
        {
            string sello = Sello ?? "";
            string texto = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" +
                (TimbreFiscalDigital != null ? TimbreFiscalDigital.UUID : "") +
                "&re=" + (Emisor != null ? Emisor.Rfc : "") + "&rr=" + (Receptor != null ? Receptor.Rfc : "") +
                "&tt=" + Total + "&fe=" + (sello.Length > 8 ? sello.Substring(sello.Length - 8) : sello);
            return "data:image/jpeg;base64," + Convert.ToBase64String(new global::GeneraCFD.GeneraCFD().ConvertirQrCode(texto));
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public class ComprobanteParte
{
    [XmlAttribute] public string Rfc { get; set; }
    [XmlAttribute] public string Nombre { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
public class ComprobanteComplemento
{
    [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
}
