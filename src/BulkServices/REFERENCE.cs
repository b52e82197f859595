namespace NMVS_Sample.BulkServices {
#pragma warning disable 1591
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogNotificationCode_Type {
        
        NMVS_NOTIFY_AU_01,
        
        NMVS_NOTIFY_AU_02,
        
        NMVS_NOTIFY_PMS_01,
        
        NMVS_NOTIFY_PMS_03,
        
        NMVS_NOTIFY_PMS_04,
        
        NMVS_FE_AU_25,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogProductSchema_Type {
        
        GTIN,

        PPN,
    }
}
