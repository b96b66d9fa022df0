using System;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.sie.se/sie5")]
public enum AccountTypeEntryType
{

    /// <remarks/>
    asset,

    /// <remarks/>
    liability,

    /// <remarks/>
    equity,

    /// <remarks/>
    cost,

    /// <remarks/>
    income,

    /// <remarks/>
    statistics,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.sie.se/sie5")]
public enum AccountTypeType
{

    /// <remarks/>
    asset,

    /// <remarks/>
    liability,

    /// <remarks/>
    equity,

    /// <remarks/>
    cost,

    /// <remarks/>
    income,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(IncludeInSchema = false, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
public enum ItemsChoiceType2
{

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("##any:")]
    Item,

    /// <remarks/>
    KeyName,

    /// <remarks/>
    KeyValue,

    /// <remarks/>
    MgmtData,

    /// <remarks/>
    PGPData,

    /// <remarks/>
    RetrievalMethod,

    /// <remarks/>
    SPKIData,

    /// <remarks/>
    X509Data,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(IncludeInSchema = false, Namespace = "http://www.sie.se/sie5")]
public enum ItemsChoiceType3
{

    /// <remarks/>
    Budget,

    /// <remarks/>
    BudgetMultidim,

    /// <remarks/>
    ClosingBalance,

    /// <remarks/>
    ClosingBalanceMultidim,

    /// <remarks/>
    OpeningBalance,

    /// <remarks/>
    OpeningBalanceMultidim,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlType(IncludeInSchema = false, Namespace = "http://www.sie.se/sie5")]
public enum ItemsChoiceType4
{

    /// <remarks/>
    ClosingBalance,

    /// <remarks/>
    OpeningBalance,
}
