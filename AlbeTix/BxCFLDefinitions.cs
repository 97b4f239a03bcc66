/*
 * Declares the choose-from-list delegate signatures: a condition that returns a string, link and
 * validation callbacks that take the parent form, matrix, item and row, and a factory that builds
 * a BxCFLFormUI.
 */
using SAPbouiCOM;
using System;
using System.Windows.Forms;

namespace AlbeTix
{
    public delegate string CFLConditionDelegate(BxFormUI parent, string matrixID, string itemUID, Int32 matrixRow);

    public delegate void CFLLinkedDelegate(BxFormUI parent, string matrixID, string itemUID, Int32 matrixRow);

    public delegate BxCFLFormUI CFLFormFactoryDelegate(CFLParams dynParams, CFLContext context);

    public delegate bool CFLValidatorDelegate(BxFormUI parent, string matrixID, string itemUID, Int32 matrixRow);
}
