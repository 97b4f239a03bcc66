using System.Data;
using System.Xml.Serialization;
using BelvoTor;

namespace RennoVo {
    public partial class SoldaRen : global::System.Data.DataSet, BxIDataSet {
    }
}
