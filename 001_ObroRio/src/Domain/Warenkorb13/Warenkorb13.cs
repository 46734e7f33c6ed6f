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
}
