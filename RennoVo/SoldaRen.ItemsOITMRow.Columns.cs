/*
 * Adds members to the typed ItemsOITM row: three internal typed properties that read and write
 * their column through the row indexer, and a public IsXNull/SetXNull pair for each of many
 * columns. Every accessor reaches its column object through tableItemsOITM's column properties
 * rather than by column name. A typed getter whose cell holds DBNull throws StrongTypingException,
 * so callers test the matching IsXNull method before reading. SetXNull stores DBNull.Value
 * directly, which for ToleranDay is the only way shown here to clear the value, because its setter
 * takes an int.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelvoTor;

namespace RennoVo
{
    public partial class SoldaRen
    {
        public partial class ItemsOITMRow : System.Data.DataRow
        {
            /// <summary>
            /// Internal, so only code in this assembly can read or write SalUnitMsr this way. The
            /// getter casts the stored object to string. When the cell holds DBNull, that cast
            /// throws InvalidCastException, which is rethrown as StrongTypingException naming the
            /// column and table, with the original as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string SalUnitMsr
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableItemsOITM.SalUnitMsrColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'SalUnitMsr\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                // Writing through the indexer raises the table's row-changing and row-changed
                // events. Inside BeginEdit, it sets only the proposed version until EndEdit.
                set
                {
                    this[this.tableItemsOITM.SalUnitMsrColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored object to int. A DBNull cell cannot be unboxed, so the
            /// InvalidCastException is caught and rethrown as StrongTypingException, just as for
            /// SalUnitMsr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal int ToleranDay
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableItemsOITM.ToleranDayColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'ToleranDay\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                // An int cannot be null, so this setter always stores a number. SetToleranDayNull
                // is how the column is cleared.
                set
                {
                    this[this.tableItemsOITM.ToleranDayColumn] = value;
                }
            }

            /// <summary>
            /// Same read pattern as SalUnitMsr. An empty string and DBNull are different values
            /// here, so only IsUserTextNull tells whether the getter will throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal string UserText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableItemsOITM.UserTextColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'UserText\' in table \'ItemsOITM\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableItemsOITM.UserTextColumn] = value;
                }
            }

            /// <summary>
            /// IsNull reads the row's default version, which is the proposed value during an edit
            /// and the current value otherwise. It reads the cell without changing it and raises no
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgPriceNull()
            {
                return this.IsNull(this.tableItemsOITM.AvgPriceColumn);
            }

            /// <summary>
            /// Stores DBNull.Value through the indexer. If the column disallows nulls, the
            /// assignment throws NoNullAllowedException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgPriceNull()
            {
                this[this.tableItemsOITM.AvgPriceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDfltWHNull()
            {
                return this.IsNull(this.tableItemsOITM.DfltWHColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDfltWHNull()
            {
                this[this.tableItemsOITM.DfltWHColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Each Is/Set pair from here on makes the same two calls as the AvgPrice pair and
            /// differs only in the column taken from tableItemsOITM.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvntItemNull()
            {
                return this.IsNull(this.tableItemsOITM.InvntItemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvntItemNull()
            {
                this[this.tableItemsOITM.InvntItemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvntryUomNull()
            {
                return this.IsNull(this.tableItemsOITM.InvntryUomColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvntryUomNull()
            {
                this[this.tableItemsOITM.InvntryUomColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhantomNull()
            {
                return this.IsNull(this.tableItemsOITM.PhantomColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhantomNull()
            {
                this[this.tableItemsOITM.PhantomColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Nothing in this method stops ItemCode from being cleared. Whether DBNull is accepted
            /// depends only on the column's AllowDBNull setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemCodeNull()
            {
                return this.IsNull(this.tableItemsOITM.ItemCodeColumn);
            }

            /// <summary>
            /// On a row in the Unchanged state, storing DBNull changes RowState to Modified, so the
            /// change shows up in the table's pending changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemCodeNull()
            {
                this[this.tableItemsOITM.ItemCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNameNull()
            {
                return this.IsNull(this.tableItemsOITM.ItemNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNameNull()
            {
                this[this.tableItemsOITM.ItemNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItmsGrpCodNull()
            {
                return this.IsNull(this.tableItemsOITM.ItmsGrpCodColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItmsGrpCodNull()
            {
                this[this.tableItemsOITM.ItmsGrpCodColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeadTimeNull()
            {
                return this.IsNull(this.tableItemsOITM.LeadTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeadTimeNull()
            {
                this[this.tableItemsOITM.LeadTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardCodeNull()
            {
                return this.IsNull(this.tableItemsOITM.CardCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardCodeNull()
            {
                this[this.tableItemsOITM.CardCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManBtchNumNull()
            {
                return this.IsNull(this.tableItemsOITM.ManBtchNumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManBtchNumNull()
            {
                this[this.tableItemsOITM.ManBtchNumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManSerNumNull()
            {
                return this.IsNull(this.tableItemsOITM.ManSerNumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManSerNumNull()
            {
                this[this.tableItemsOITM.ManSerNumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManOutOnlyNull()
            {
                return this.IsNull(this.tableItemsOITM.ManOutOnlyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManOutOnlyNull()
            {
                this[this.tableItemsOITM.ManOutOnlyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsByWhNull()
            {
                return this.IsNull(this.tableItemsOITM.ByWhColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetByWhNull()
            {
                this[this.tableItemsOITM.ByWhColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// MaxLevel and MinLevel are cleared independently. Clearing one leaves the other as it
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxLevelNull()
            {
                return this.IsNull(this.tableItemsOITM.MaxLevelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxLevelNull()
            {
                this[this.tableItemsOITM.MaxLevelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinLevelNull()
            {
                return this.IsNull(this.tableItemsOITM.MinLevelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinLevelNull()
            {
                this[this.tableItemsOITM.MinLevelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinOrdrQtyNull()
            {
                return this.IsNull(this.tableItemsOITM.MinOrdrQtyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinOrdrQtyNull()
            {
                this[this.tableItemsOITM.MinOrdrQtyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLstEvlPricNull()
            {
                return this.IsNull(this.tableItemsOITM.LstEvlPricColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLstEvlPricNull()
            {
                this[this.tableItemsOITM.LstEvlPricColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The column name is spelled frozenFor, lower-case first letter, so these two methods
            /// are named IsfrozenForNull and SetfrozenForNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrozenForNull()
            {
                return this.IsNull(this.tableItemsOITM.frozenForColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrozenForNull()
            {
                this[this.tableItemsOITM.frozenForColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrdrIntrvlNull()
            {
                return this.IsNull(this.tableItemsOITM.OrdrIntrvlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrdrIntrvlNull()
            {
                this[this.tableItemsOITM.OrdrIntrvlColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrdrMultiNull()
            {
                return this.IsNull(this.tableItemsOITM.OrdrMultiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrdrMultiNull()
            {
                this[this.tableItemsOITM.OrdrMultiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPicturNameNull()
            {
                return this.IsNull(this.tableItemsOITM.PicturNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPicturNameNull()
            {
                this[this.tableItemsOITM.PicturNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrchseItemNull()
            {
                return this.IsNull(this.tableItemsOITM.PrchseItemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrchseItemNull()
            {
                this[this.tableItemsOITM.PrchseItemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumInBuyNull()
            {
                return this.IsNull(this.tableItemsOITM.NumInBuyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumInBuyNull()
            {
                this[this.tableItemsOITM.NumInBuyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurPackMsrNull()
            {
                return this.IsNull(this.tableItemsOITM.PurPackMsrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurPackMsrNull()
            {
                this[this.tableItemsOITM.PurPackMsrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurPackUnNull()
            {
                return this.IsNull(this.tableItemsOITM.PurPackUnColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurPackUnNull()
            {
                this[this.tableItemsOITM.PurPackUnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyUnitMsrNull()
            {
                return this.IsNull(this.tableItemsOITM.BuyUnitMsrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyUnitMsrNull()
            {
                this[this.tableItemsOITM.BuyUnitMsrColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// OnHand, IsCommited and OnOrder each have their own pair. Testing one says nothing
            /// about the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnHandNull()
            {
                return this.IsNull(this.tableItemsOITM.OnHandColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnHandNull()
            {
                this[this.tableItemsOITM.OnHandColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCommitedNull()
            {
                return this.IsNull(this.tableItemsOITM.IsCommitedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCommitedNull()
            {
                this[this.tableItemsOITM.IsCommitedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnOrderNull()
            {
                return this.IsNull(this.tableItemsOITM.OnOrderColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnOrderNull()
            {
                this[this.tableItemsOITM.OnOrderColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSellItemNull()
            {
                return this.IsNull(this.tableItemsOITM.SellItemColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSellItemNull()
            {
                this[this.tableItemsOITM.SellItemColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumInSaleNull()
            {
                return this.IsNull(this.tableItemsOITM.NumInSaleColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumInSaleNull()
            {
                this[this.tableItemsOITM.NumInSaleColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalPackMsrNull()
            {
                return this.IsNull(this.tableItemsOITM.SalPackMsrColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalPackMsrNull()
            {
                this[this.tableItemsOITM.SalPackMsrColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalPackUnNull()
            {
                return this.IsNull(this.tableItemsOITM.SalPackUnColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalPackUnNull()
            {
                this[this.tableItemsOITM.SalPackUnColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Call this before reading SalUnitMsr: when it returns true, that getter would throw
            /// StrongTypingException. The Is/Set methods are public, so code outside the assembly
            /// can test or clear this column but cannot read it through the internal property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalUnitMsrNull()
            {
                return this.IsNull(this.tableItemsOITM.SalUnitMsrColumn);
            }

            /// <summary>
            /// After this call, IsSalUnitMsrNull returns true until a string is stored through the
            /// SalUnitMsr setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalUnitMsrNull()
            {
                this[this.tableItemsOITM.SalUnitMsrColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// For a row whose ToleranDay cell holds DBNull, this returns true and reading
            /// ToleranDay would throw. After ToleranDay = 3, it returns false and the getter
            /// returns 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToleranDayNull()
            {
                return this.IsNull(this.tableItemsOITM.ToleranDayColumn);
            }

            /// <summary>
            /// After this call, the ToleranDay getter throws until a number is stored again through
            /// its setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToleranDayNull()
            {
                this[this.tableItemsOITM.ToleranDayColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns false for an empty string. Only DBNull counts as null here, so an empty
            /// UserText reads back as "" without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserTextNull()
            {
                return this.IsNull(this.tableItemsOITM.UserTextColumn);
            }

            /// <summary>
            /// Clears UserText to DBNull, after which the UserText getter throws instead of
            /// returning a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserTextNull()
            {
                this[this.tableItemsOITM.UserTextColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
