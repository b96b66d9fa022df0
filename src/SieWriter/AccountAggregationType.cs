
namespace SieWriter
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AccountAggregationType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BaseBalanceMultidimType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class BudgetMultidimType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FileReferenceType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FileInfoTypeEntryAccountingCurrency
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FixedAssetsType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GeneralSubdividedAccountType
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AccountTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class DimensionTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomerInvoicesTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SupplierInvoicesTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class FixedAssetsTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sie.se/sie5")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class GeneralSubdividedAccountTypeEntry
	{
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SignatureType
	{
	}
}
