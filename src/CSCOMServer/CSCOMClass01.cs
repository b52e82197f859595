/*
 * Exposes a COM-visible class whose methods mostly forward to static operations in the NMVS_Sample
 * namespace and return a string. Each do-method reorders its caller's arguments into serial
 * number, gtin, scheme type, lot, expiry order before the call, then returns the static toRet
 * field, which this class reads but never writes. The set-methods write into
 * NMVS_Sample.Properties.Settings.Default, which is shared by the whole process. Sum, Prod,
 * Reverse, string_property, Method01 and Method02 do only local work.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using NMVS_Sample;


namespace CSCOMServer
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients reach these
    /// members only through IInterface01. The fixed Guid and ProgId let them create the class by
    /// CLSID or by the name "CSCOMServer.CSCOMClass01".
    /// </summary>
    [ComVisible(true)]

    [Guid("B46528A5-34B3-4F20-926D-0DF79A146E28")]

    [ProgId("CSCOMServer.CSCOMClass01")]

    [ClassInterface(ClassInterfaceType.None)]

    public class CSCOMClass01 : IInterface01
    {

        /// <summary>
        /// This is static, so every instance and every caller in the process shares one value. The
        /// do-methods return whatever it holds after their call returns. Nothing in this class
        /// assigns it, so if no other code sets it, they return null.
        /// </summary>
        public static string toRet;


        /// <summary>
        /// This is the backing store for string_property. It starts as null until a caller sets the
        /// property.
        /// </summary>
        private String m_string_property;

        /// <summary>
        /// COM activation needs a public parameterless constructor. This one does no setup, so no
        /// state is ready before the set-methods are called.
        /// </summary>
        public CSCOMClass01()
        {
        }

        ~CSCOMClass01()
        {
        }

        public void Method01()
        {
            System.Console.WriteLine("Method01().");
        }



        public void Method02()
        {
            System.Console.WriteLine("test: this is Method02().");
        }
        /// <summary>
        /// This runs in the default unchecked context, so overflow wraps: Int32.MaxValue + 1 gives
        /// Int32.MinValue.
        /// </summary>
        public Int32 Sum(Int32 a, Int32 b)
        {
            return a + b;
        }

        /// <summary>
        /// Overflow wraps the same way. For example, 65536 * 65536 gives 0.
        /// </summary>
        public Int32 Prod(Int32 a, Int32 b)
        {
            return a * b;
        }

        /// <summary>
        /// This reverses the UTF-16 chars, so "abc" gives "cba". A null s throws on ToCharArray.
        /// </summary>
        public String Reverse(String s)
        {
            Char[] a = s.ToCharArray();
            Array.Reverse(a);
            return new String(a);
        }

        public string string_property
        {
            get { return m_string_property; }
            set { m_string_property = value; }
        }
        
        


        /// <summary>
        /// The method takes scheme_type first but passes sn first. The same reordering is repeated
        /// in every do-method below, so a change to the callee's parameter order must be matched
        /// here.
        /// </summary>
        public string doG110Verify(string scheme_type, string gtin, string lot, string exp, string sn) 
        {

            NMVS_Sample.SinglePack.G110.G110Verify(sn, gtin, scheme_type, lot, exp);

            return toRet;

        }

        public string doG120Dispense(string scheme_type, string gtin, string lot, string exp, string sn) 
        {
            NMVS_Sample.SinglePack.G120.G120Dispense(sn, gtin, scheme_type, lot, exp);

            return toRet;

        }

        public string doG121UndoDispense(string scheme_type, string gtin, string lot, string exp, string sn) 
        {
            NMVS_Sample.SinglePack.G121.G121UndoDispense(sn, gtin, scheme_type, lot, exp);

            return toRet;
        
        }

        /// <summary>
        /// The manual-entry variants take no lot or expiry and pass only sn, gtin and scheme_type.
        /// </summary>
        public string doG122DispenseManualEntry(string scheme_type, string gtin,string sn) 
        {
            NMVS_Sample.SinglePack.G122.G122DispenseManualEntry(sn, gtin, scheme_type);

            return toRet;

        }

        public string doG130Destroy(string scheme_type, string gtin, string lot, string exp, string sn) 
        {

            NMVS_Sample.SinglePack.G130.G130Destroy(sn, gtin, scheme_type, lot, exp);

            return toRet;

        }

        /// <summary>
        /// This method calls nothing and returns a fixed message instead of toRet. Because of that,
        /// toRet is left as the previous call set it.
        /// </summary>
        public string doG131UndoDestroy(string scheme_type, string gtin, string lot, string exp, string sn) 
        {



            return "functia G131UndoDestroy nu mai este disponibila";
        }

        public string doG140Export(string scheme_type, string gtin, string lot, string exp, string sn) 
        {
            NMVS_Sample.SinglePack.G140.G140Export(sn, gtin, scheme_type, lot, exp);

            return toRet;

        }

        public string doG141UndoExport(string scheme_type, string gtin, string lot, string exp, string sn)
        {
            NMVS_Sample.SinglePack.G141.G141UndoExport(sn, gtin, scheme_type, lot, exp);

            return toRet;
         }

        public string doG150Sample(string scheme_type, string gtin, string lot, string exp, string sn) 
        {

            NMVS_Sample.SinglePack.G150.G150Sample(sn, gtin, scheme_type, lot, exp);

            return toRet;

        }

         public string doG151UndoSample(string scheme_type, string gtin, string lot, string exp, string sn) 
         {
             NMVS_Sample.SinglePack.G151.G151UndoSample(sn, gtin, scheme_type, lot, exp);
            
             return toRet;
         
         }

         public string doG160FreeSample(string scheme_type, string gtin, string lot, string exp, string sn) 
         {
             NMVS_Sample.SinglePack.G160.G160FreeSample(sn, gtin, scheme_type, lot, exp);
            
             return toRet;
        
         }

         public string doG161UndoFreeSample(string scheme_type, string gtin, string lot, string exp, string sn) 
         {

             NMVS_Sample.SinglePack.G161.G161UndoFreeSample(sn, gtin, scheme_type, lot, exp);

             return toRet;
         
         }

         public string doG170Lock(string scheme_type, string gtin, string lot, string exp, string sn)
         {

             NMVS_Sample.SinglePack.G170.G170Lock(sn, gtin, scheme_type, lot, exp);

             return toRet;
         }

         public string doG171UndoLock(string scheme_type, string gtin, string lot, string exp, string sn) 
         {
             NMVS_Sample.SinglePack.G171.G171UndoLock(sn, gtin, scheme_type, lot, exp);

             return toRet;
        
         }

         public string doG180Stolen(string scheme_type, string gtin, string lot, string exp, string sn) 
         {

             NMVS_Sample.SinglePack.G180.G180Stolen(sn, gtin, scheme_type, lot, exp);

             return toRet;
         
         }

         public string doG182StolenManualEntry(string scheme_type, string gtin, string sn) 
         {

             NMVS_Sample.SinglePack.G182.G182StolenManualEntry(sn, gtin, scheme_type);

             return toRet;
         
         }

         /// <summary>
         /// The two passwords are passed through unchanged in the same order. The result again
         /// comes from the shared toRet.
         /// </summary>
         public string doG445ChangePassword(string current_password, string new_password) 
         {
             NMVS_Sample.Support.G445.G445ChangePassword(current_password, new_password);

             return toRet;
         
         }

         public string doSupportPing(string text)
         {

             NMVS_Sample.Support.SupportPing.PingSupport(text);

             return toRet;
         
         }   

         public string doBulkPing(string text)
         {

             NMVS_Sample.Bulk.BulkPing.PingBulk(text);

             return toRet;
         
         }   


         /// <summary>
         /// The whole serial number array is passed as one argument, so a single call covers many
         /// serial numbers that share one gtin, lot and expiry.
         /// </summary>
         public string doG115BulkVerify(string scheme_type, string gtin, string lot, string exp, string[] sn)
         {
                       
             NMVS_Sample.Bulk.G115.G115BulkVerify(sn, gtin, scheme_type, lot, exp);

             return toRet;

         }

         /// <summary>
         /// This takes only a transaction id, which the caller must already hold from an earlier
         /// bulk request.
         /// </summary>
         public string doG188RequestBulkPackResult(string transaction_id) 
         {

             NMVS_Sample.Bulk.G188.G188RequestBulkPackResult(transaction_id);

             return toRet;
         
         }



         /// <summary>
         /// Each setter only assigns to Settings.Default in memory. Nothing here saves it, and the
         /// new value affects every later call in the process that reads that setting.
         /// </summary>
         public void setCertificateFilePath(string p)
         {

             NMVS_Sample.Properties.Settings.Default.CertificateFilePath = p;
         
         }

         public void setHeaderSoftwareName(string n) 
         {

             NMVS_Sample.Properties.Settings.Default.HeaderSoftwareName = n;
 
         }

         public void setHeaderSoftwareSupplier(string s)
         {
             NMVS_Sample.Properties.Settings.Default.HeaderSoftwareSupplier = s;
         
         }

         public void setHeaderSoftwareVersion(string v) 
         {
             NMVS_Sample.Properties.Settings.Default.HeaderSoftwareVersion = v;
         
         }

         /// <summary>
         /// The key password is held in the shared settings object as plain string state for the
         /// rest of the process.
         /// </summary>
         public void setPrivateKeyPassword(string p)
         {

             NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword= p;
         
         }

         public void setHeaderLoginID(string id) 
         {
             NMVS_Sample.Properties.Settings.Default.HeaderLoginID = id;
 
        }

         public void setHeaderPassword(string p)
         {

             NMVS_Sample.Properties.Settings.Default.HeaderPassword = p;
         
         }

         public void setHeaderUserID(string id) 
         {

             NMVS_Sample.Properties.Settings.Default.HeaderUserID = id;
 
        }










    }
}
