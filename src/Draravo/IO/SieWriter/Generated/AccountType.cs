using SieWriter;
using System;
using Draravo.CommonTypes;

namespace Draravo.IO.SieWriter.Generated
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sie.se/sie5")]
    public class AccountType {
        
        private object[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private string idField;
        
        private string nameField;
        
        private AccountTypeType typeField;
        
        private string unitField;

        /// <summary>
        /// Default konstruktor
        /// </summary>
        public AccountType() { }

        /// <summary>
        /// Konvertera ett konto i Draravo till motsvarande i SIE-formatet.
        /// </summary>
        /// <param name="account"></param>
        public AccountType(Draravo.Account account) {
            this.id = account.Id;
            this.name = account.Name;
            switch (account.Type) {
                case PotensDatabase.TYPE.TILLGANG:
                    this.type = AccountTypeType.asset;
                    break;
                case PotensDatabase.TYPE.EGETKAPITAL:
                    this.type = AccountTypeType.liability;
                    break;
                case PotensDatabase.TYPE.INKOMST:
                    this.type = AccountTypeType.income;
                    break;
                case PotensDatabase.TYPE.UTGIFT:
                    this.type = AccountTypeType.cost;
                    break;
            }

            AddBalances(account);

            foreach (CostUnit cu in account._api.CostUnits) {
                AddBalances(account, new DimSpec(Draravo.Specpaket.DIM.KOSTNADSSTALLE, cu.Id));
            }

            foreach (Project p in account._api.Projects) {
                AddBalances(account, new DimSpec(Draravo.Specpaket.DIM.PROJEKT, p.Id));
            }
        }

        private void AddBalances(Draravo.Account account, DimSpec dimspec = null) {
            FiscalYear fy = account.Context.PrimaryFiscalYear;
            if (fy.PreviousYear != null) {
                if (!account.IsResultatkonto) {
                    BaseBalanceType prev_ingaende = new BaseBalanceType();
                    prev_ingaende.AddDimSpec(dimspec);
                    prev_ingaende.amount = account.OpeningBalance(fy.PreviousYear.Start, dimspec);
                    prev_ingaende.month = fy.PreviousYear.Start.ToString("yyyy-MM");
                    if (prev_ingaende.amount != Decimal.Zero) {
                        this.AddItem(ItemsChoiceType3.OpeningBalance, prev_ingaende);
                    }
                }
                BaseBalanceType prev_utgaende = new BaseBalanceType();
                prev_utgaende.AddDimSpec(dimspec);
                prev_utgaende.amount = account.ClosingBalance(fy.PreviousYear.End, dimspec);
                prev_utgaende.month = fy.PreviousYear.End.ToString("yyyy-MM");
                if (prev_utgaende.amount != Decimal.Zero) {
                    this.AddItem(ItemsChoiceType3.ClosingBalance, prev_utgaende);
                }
            }

            if (!account.IsResultatkonto) {
                BaseBalanceType ingaende = new BaseBalanceType();
                ingaende.AddDimSpec(dimspec);
                ingaende.amount = account.OpeningBalance(dimspec);
                ingaende.month = fy.Start.ToString("yyyy-MM");
                if (ingaende.amount != Decimal.Zero) {
                    this.AddItem(ItemsChoiceType3.OpeningBalance, ingaende);
                }
            }
            BaseBalanceType utgaende = new BaseBalanceType();
            utgaende.AddDimSpec(dimspec);
            utgaende.amount = account.ClosingBalance(dimspec);
            utgaende.month = account.Context.PrimaryFiscalYear.End.ToString("yyyy-MM");
            if (utgaende.amount != Decimal.Zero) {
                this.AddItem(ItemsChoiceType3.ClosingBalance, utgaende);
            }

            if (account.IsResultatkonto) {
                // Bara ta med resultatkonton i specifikationsposterna.
                if ( !(dimspec != null && dimspec.Dim == Draravo.Specpaket.DIM.PROJEKT)) { // Ta inte med budget på projekt.
                    for (DateTime d = account.Context.PrimaryFiscalYear.Start; d < account.Context.PrimaryFiscalYear.End; d = d.AddMonths(1)) {
                        Manad m = new Manad(d);
                        BudgetType budgetpost = new BudgetType();
                        budgetpost.AddDimSpec(dimspec);
                        budgetpost.amount = account.Budget(m, dimspec);
                        budgetpost.month = d.ToString("yyyy-MM");
                        if (budgetpost.amount != Decimal.Zero) {
                            this.AddItem(ItemsChoiceType3.Budget, budgetpost);
                        }
                    }
                }
            }
        }

        /// <remarks/>
        public void AddItem(ItemsChoiceType3 type, object item) {
            if (this.Items == null) {
                this.Items = new object[1];
                this.ItemsElementName = new ItemsChoiceType3[1];
            } else {
                object[] items = new object[this.Items.GetUpperBound(0) + 2];
                this.Items.CopyTo(items, 0);
                this.Items = items;
                ItemsChoiceType3[] types = new ItemsChoiceType3[this.ItemsElementName.GetUpperBound(0) + 2];
                this.ItemsElementName.CopyTo(types, 0);
                this.ItemsElementName = types;
            }

            this.Items[this.Items.GetUpperBound(0)] = item;
            this.ItemsElementName[this.ItemsElementName.GetUpperBound(0)] = type;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Budget", typeof(BudgetType))]
        [System.Xml.Serialization.XmlElementAttribute("BudgetMultidim", typeof(BudgetMultidimType))]
        [System.Xml.Serialization.XmlElementAttribute("ClosingBalance", typeof(BaseBalanceType))]
        [System.Xml.Serialization.XmlElementAttribute("ClosingBalanceMultidim", typeof(BaseBalanceMultidimType))]
        [System.Xml.Serialization.XmlElementAttribute("OpeningBalance", typeof(BaseBalanceType))]
        [System.Xml.Serialization.XmlElementAttribute("OpeningBalanceMultidim", typeof(BaseBalanceMultidimType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AccountTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
}
