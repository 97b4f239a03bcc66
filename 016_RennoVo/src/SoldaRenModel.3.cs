using System.Data;

namespace RennoVo {
    public partial class SoldaRenModel : DataSet {
    }
}
