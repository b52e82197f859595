/*
 * Declares the COM-visible dual interface that COM clients call. It exposes single-pack operations
 * that take the product scheme, GTIN, lot, expiry and serial number as strings. It also exposes
 * bulk operations, a password change, ping calls and setters for certificate and header settings.
 * Every operation returns its result as a String.
 */
using System;
using System.Runtime.InteropServices;

namespace CSCOMServer
{
    /// <summary>
    /// The fixed GUID is the interface's COM identity. A dual interface is reachable both through
    /// IDispatch and through its vtable, so reordering, inserting or changing members breaks
    /// clients built against the current layout.
    /// </summary>
    [Guid("E9773B31-237E-440D-9B10-4A89DE171F70")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInterface01
    {
        void Method01();
        void Method02();

        Int32 Sum(Int32 a, Int32 b);
        Int32 Prod(Int32 a, Int32 b);

        String Reverse(String s);

        /// <summary>
        /// scheme_type is passed as text, and callers must send a value the implementation can map
        /// to a product scheme.
        /// </summary>
        String doG110Verify(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG120Dispense(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG121UndoDispense(String scheme_type, String gtin, String lot, String exp, String sn);
        /// <summary>
        /// The manual-entry variants take only the scheme, the GTIN and the serial number, with no
        /// lot or expiry.
        /// </summary>
        String doG122DispenseManualEntry(String scheme_type, String gtin, String sn);
        String doG130Destroy(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG131UndoDestroy(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG140Export(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG141UndoExport(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG150Sample(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG151UndoSample(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG160FreeSample(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG161UndoFreeSample(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG170Lock(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG171UndoLock(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG180Stolen(String scheme_type, String gtin, String lot, String exp, String sn);
        String doG182StolenManualEntry(String scheme_type, String gtin, String sn);
        String doG445ChangePassword(String current_password, String new_password);
        String doSupportPing(String text);
        String doBulkPing(String text);

        /// <summary>
        /// sn is an array of serial numbers, marshalled from COM as a SAFEARRAY of strings, so one
        /// call covers many packs of the same product and batch.
        /// </summary>
        String doG115BulkVerify(String scheme_type, String gtin, String lot, String exp, String[] sn);
        /// <summary>
        /// transaction_id identifies an earlier bulk transaction whose result is being requested.
        /// </summary>
        String doG188RequestBulkPackResult(String transaction_id);
        // Setters
        String string_property { get; set; }
        /// <summary>
        /// These setters supply the certificate, header and password values that the operations
        /// depend on, so clients should call them before invoking any operation.
        /// </summary>
        void setCertificateFilePath(String p);
        void setHeaderSoftwareName(String n);
        void setHeaderSoftwareSupplier(String s);
        void setHeaderSoftwareVersion(String v);
        void setPrivateKeyPassword(String p);
        void setHeaderLoginID(String id);
        void setHeaderPassword(String p);
        void setHeaderUserID(String id);
       
    }
}
