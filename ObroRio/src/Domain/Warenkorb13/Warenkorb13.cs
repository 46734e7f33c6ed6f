using System.Xml.Serialization;

namespace ObroRio.Domain.Warenkorb13 {
  
  /// <summary>
  /// Error code list. The XML value "1" maps to Item1.
  /// </summary>
  public enum CodelisteFehlercode {
    
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
  }
  
  /// <summary>
  /// Unit-of-measure codes, serialized under their member names.
  /// </summary>
  public enum CodelisteMengeneinheit {
    
    CMQ,
    
    CMK,
    
    CMT,
    
    DZN,
    
    GRM,
    
    HLT,
    
    KGM,
    
    KTM,
    
    LTR,
    
    MMT,
    
    MTK,
    
    MTQ,
    
    MTR,
    
    PR,
    
    SET,
    
    TNE,
  }
  
  /// <summary>
  /// Raw-material codes, serialized under their member names.
  /// </summary>
  public enum CodelisteRohstoffe {
    
    AL,
    
    PB,
    
    CR,
    
    AU,
    
    CD,
    
    CU,
    
    MG,
    
    NI,
    
    PL,
    
    AG,
    
    W,
    
    ZN,
    
    SN,
  }
  
  public enum ItemsChoiceType {
    
    DeliveryDate,
    
    DeliveryWeek,
    
    DeliveryYear,
  }
  
  public enum ItemsChoiceType1 {
    
    Customer,
    
    CustomerSubNo,
    
    Supplier,
    
    SupplierSubNo,
  }
  
  public enum tgYesNo {
    
    Yes,
    
    No,
  }
  
  public enum typeOrderInfoModeOfShipment {
    
    Lieferung,
    
    Abholung,
  }
  
  public enum typeOrderItemItemChara {
    
    normal,
    
    alternate,
    
    provis,
  }
  
  /// <summary>
  /// The only version allowed here, written as "1.3" in XML.
  /// </summary>
  public enum typeWarenkorbInfoVersion {
    
    [System.Xml.Serialization.XmlEnumAttribute("1.3")]
    Item13,
  }

  // Classes of the basket (Warenkorb 1.3) with only the elements the IDS request and the
  // processing of the returned basket use; XmlSerializer ignores the others.

  public static class WarenkorbNamespace {

    public const string Value = "http://www.itek.de/Shop-Anbindung/Warenkorb/";
  }

  [XmlRoot("Warenkorb", Namespace = WarenkorbNamespace.Value)]
  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class Warenkorb {

    public WarenkorbInfo WarenkorbInfo { get; set; }

    public Order Order { get; set; }
  }

  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class WarenkorbInfo {

    /// <summary>YYYY-MM-DD</summary>
    public string Date { get; set; }

    /// <summary>HH:MM:SS without time zone</summary>
    public string Time { get; set; }

    /// <summary>Only in the basket the shop returns ("Warenkorbrückgabe", "... mit Bestellung").</summary>
    public string RueckgabeKZ { get; set; }

    /// <summary>
    /// A string, because returns carry other versions too (2.0); the request writes
    /// typeWarenkorbInfoVersion.Item13.
    /// </summary>
    public string Version { get; set; }
  }

  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class Order {

    public OrderInfo OrderInfo { get; set; }

    public Party CustomerInfo { get; set; }

    /// <summary>Delivery address, only when it differs.</summary>
    public Party DeliveryPlaceInfo { get; set; }

    [XmlElement("OrderItem")]
    public System.Collections.Generic.List<OrderItem> OrderItem { get; set; } = new System.Collections.Generic.List<OrderItem>();
  }

  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class OrderInfo {

    public string OrderConfNo { get; set; }

    [XmlElement(DataType = "date")]
    public System.DateTime DeliveryDate { get; set; }

    [XmlIgnore]
    public bool DeliveryDateSpecified { get; set; }

    public typeOrderInfoModeOfShipment ModeOfShipment { get; set; }

    public string ZusatzText { get; set; }

    public string Kommission { get; set; }
  }

  /// <summary>CustomerInfo, DeliveryPlaceInfo: IDNo and address.</summary>
  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class Party {

    public string IDNo { get; set; }

    public Address Address { get; set; }
  }

  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class Address {

    public string Name1 { get; set; }

    public string Name2 { get; set; }

    public string Name3 { get; set; }

    public string Name4 { get; set; }

    public string Street { get; set; }

    public string PCode { get; set; }

    public string City { get; set; }

    public string Country { get; set; }

    public string ILN { get; set; }

    public string Contact { get; set; }

    public string Phone { get; set; }

    public string Fax { get; set; }

    public string Email { get; set; }
  }

  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class OrderItem {

    public RefItems RefItems { get; set; }

    public string ArtNo { get; set; }

    public decimal Qty { get; set; }

    [XmlIgnore]
    public bool QtySpecified { get; set; }

    /// <summary>A string: the code list enum lacks PCE.</summary>
    public string QU { get; set; }

    public string Kurztext { get; set; }

    public string Langtext { get; set; }

    /// <summary>Gross price for PriceBasis units.</summary>
    public decimal OfferPrice { get; set; }

    [XmlIgnore]
    public bool OfferPriceSpecified { get; set; }

    /// <summary>Customer price for the requested quantity.</summary>
    public decimal NetPrice { get; set; }

    [XmlIgnore]
    public bool NetPriceSpecified { get; set; }

    public decimal PriceBasis { get; set; }

    [XmlIgnore]
    public bool PriceBasisSpecified { get; set; }

    public string Hinweis { get; set; }

    /// <summary>An integer: only "1" is listed, other codes are free.</summary>
    public int Fehlercode { get; set; }

    [XmlIgnore]
    public bool FehlercodeSpecified { get; set; }

    public string Fehlertext { get; set; }
  }

  /// <summary>Position references; the other side must not change them.</summary>
  [XmlType(Namespace = WarenkorbNamespace.Value)]
  public class RefItems {

    public string Customer { get; set; }
  }
}
