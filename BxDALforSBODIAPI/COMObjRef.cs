using System;
using System.Runtime.InteropServices;


namespace BxDALforSBODIAPI
{
    /// <summary>
    /// Like Func, but the fourth argument is passed by ref, so the callee can write a value back to
    /// the caller.
    /// </summary>
    delegate TResult func<T1, T2, T3, T4, TResult>(T1 p0, T2 p1, T3 p2, ref T4 p3);

    /// <summary>
    /// Семейство оберток COM-объекта в классе .NET
    /// </summary>
    /// <typeparam name="T">Требуемый тип объекта</typeparam>
    public class COMObjRef<T> : IDisposable
    {
        /// <summary>
        /// Создать обертку над конкретным COM-объектом.
        /// </summary>
        /// <param name="comObject">Оборачиваемый COM-объект.</param>
        public COMObjRef(object comObject)
        {
            try
            {
                // A failed cast throws InvalidCastException, and the catch then runs with the
                // field still unset.
                myCOMObject = (T)comObject;
            }
            catch (Exception oex)
            {
                Dispose();
                throw oex;
            }
        }
        /// <summary>
        /// Wraps a new business object of type t from the company connection, so callers release it
        /// through Dispose.
        /// </summary>
        public COMObjRef(SAPbobsCOM.Company c, SAPbobsCOM.BoObjectTypes t)
            : this(c.GetBusinessObject(t))
        {
        }
        /// <summary>
        /// Any transaction other than BxSBODITransaction makes this cast throw.
        /// </summary>
        public COMObjRef(BxDALInterfaces.BxISBODITransaction tx, SAPbobsCOM.BoObjectTypes t)
            : this(((BxSBODITransaction)tx).Company, t)
        {
        }
        /// <summary>
        /// Деактивировать (закрыть) COM-объект настолько безопасно, насколько это вообще возможно.
        /// После вызова этой функции переменная сама становится null.
        /// </summary>
        public void Dispose()
        {
            // This drops the runtime wrapper's reference to the COM object. Resetting the field
            // makes a second Dispose do nothing, and after that Obj returns default.
            if (myCOMObject != null && Marshal.IsComObject(myCOMObject)) Marshal.ReleaseComObject(myCOMObject);
            myCOMObject = default(T);
        }
        /// <summary>
        /// Holds default(T) until a cast succeeds and again after Dispose.
        /// </summary>
        T myCOMObject;
        /// <summary>
        /// A reference taken from Obj shares the wrapper that Dispose releases. Once the wrapper's
        /// count reaches zero, that reference can no longer be used to reach the COM object.
        /// </summary>
        public T Obj { get { return myCOMObject; } }
    }
}
