/*
 * Represents a currency as an Entity Framework entity with a Guid key and a required name, each
 * setter reporting the change to the change tracker before and after storing the value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace VALDERO.Speargun.Web.Models
{
    /// <summary>
    /// Entity Framework entity for a currency.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "SpeargunModel", Name = "Currency")]
    public class Currency : EntityObject
    {
        private Guid _CurrencyId;
        private string _Appellation;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public Guid CurrencyId
        {
            get { return _CurrencyId; }
            set
            {
                ReportPropertyChanging("CurrencyId");
                _CurrencyId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyId");
            }
        }

        [DataMember]
        [EdmScalarProperty(IsNullable = false)]
        public string Appellation
        {
            get { return _Appellation; }
            set
            {
                ReportPropertyChanging("Appellation");
                // False makes SetValidValue throw on null, matching IsNullable = false, so a null
                // appellation fails at once.
                _Appellation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Appellation");
            }
        }
    }
}
