/*
 * Presents a two-level console menu that runs one service operation and then waits for a key
 * before exiting. Main first forces TLS 1.2 for the whole process, then reads a group number,
 * prints that group's submenu, reads an operation number and hands it to the matching choice
 * method, which calls one static operation. CustomMessageInspector is the endpoint behavior the
 * operation classes attach to their clients. It prints each outgoing request before and after
 * stripping its SOAP headers, prints each reply without headers, and keeps the last reply's text
 * in a static field.
 */
using System;
using System.Net;
using NMVS_Sample.Bulk;
using NMVS_Sample.MasterData;
using NMVS_Sample.MixedBulk;
using NMVS_Sample.Properties;
using NMVS_Sample.Pki;
using NMVS_Sample.SinglePack;
using NMVS_Sample.Support;

namespace NMVS_Sample
{
    /// <summary>
    /// Holds the entry point and one dispatcher per menu group; every member is static and no state
    /// is kept between calls.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Runs a single pass: one group choice, at most one operation, then exit. There is no loop
        /// back to the menu.
        /// </summary>
        static void Main(string[] args)
        {
            // Set before any client is built, so every HTTPS call in the process offers only TLS
            // 1.2. Because the Support overloads check for exactly SSL3 plus TLS 1.0, their
            // upgrade branch does not run after this line.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Console.WriteLine("1. Bulk");
            Console.WriteLine("2. MasterData");
            Console.WriteLine("3. MixedBulk");
            Console.WriteLine("4. Pki");
            Console.WriteLine("5. SinglePack");
            Console.WriteLine("6. Support");
            Console.Write("Insert Key here:");
            // TryParse leaves keyChoice at 0 when the input is not a whole number, such as "abc"
            // or an empty line. That value falls into the default case and ends the program at
            // once, without the closing prompt.
            int.TryParse(Console.ReadLine(), out var keyChoice);
            // Group numbers 1 to 6 match the lines printed above; each case clears the screen,
            // shows that group's operations and reads a second number.
            switch (keyChoice)
            {
                case 1:
                    Console.Clear();
                    Console.WriteLine(" 1. G115BulkVerify");
                    Console.WriteLine(" 2. G125BulkDispense");
                    Console.WriteLine(" 3. G127BulkUndoDispense");
                    Console.WriteLine(" 4. G135BulkDestroy");
                    Console.WriteLine(" 5. G145BulkExport");
                    Console.WriteLine(" 6. G147BulkUndoExport");
                    Console.WriteLine(" 7. G155BulkSample");
                    Console.WriteLine(" 8. G157BulkUndoSample");
                    Console.WriteLine(" 9. G165BulkFreeSample");
                    Console.WriteLine("10. G167BulkUndoFreeSample");
                    Console.WriteLine("11. G175BulkLocks");
                    Console.WriteLine("12. G177BulkUndoLock");
                    Console.WriteLine("13. G185BulkStolen");
                    Console.WriteLine("14. G188RequestBulkPackResult");
                    Console.WriteLine("15. G199RequestPickupIdsForBulkTransactionResult");
                    Console.WriteLine("16. PingBulk");
                    Console.Write("Insert Key here:");
                    // keyChoice is reused for the operation number; a non-numeric entry gives 0
                    // here, which BulkChoice reports as a wrong number before the closing prompt.
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    BulkChoice(keyChoice);
                    break;
                case 2:
                    Console.Clear();
                    Console.WriteLine(" 1. G101DownloadProductMasterData");
                    Console.WriteLine(" 2. PingMasterData");
                    Console.Write("Insert Key here:");
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    // Same flow for every group: the second number is not range-checked here,
                    // since each choice method's default case handles out-of-range values.
                    MasterDataChoice(keyChoice);
                    break;
                case 3:
                    Console.Clear();
                    Console.WriteLine(" 1. G195SubmitBulkTransaction");
                    Console.WriteLine(" 2. G196RequestBulkTransactionResult");
                    Console.WriteLine(" 3. PingMixedBulk");
                    Console.Write("Insert Key here:");
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    MixedBulkChoice(keyChoice);
                    break;
                case 4:
                    Console.Clear();
                    Console.WriteLine("1. G615DownloadClientCertificate");
                    Console.WriteLine("2. PingPki");
                    Console.Write("Insert Key here:");
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    PkiChoice(keyChoice);
                    break;
                case 5:
                    Console.Clear();
                    Console.WriteLine(" 1. G110Verify");
                    Console.WriteLine(" 2. G112ManualVerify");
                    Console.WriteLine(" 3. G120Dispense");
                    Console.WriteLine(" 4. G121UndoDispense");
                    Console.WriteLine(" 5. G122DispenseManualEntry");
                    Console.WriteLine(" 6. G123UndoDispenseManualEntry");
                    Console.WriteLine(" 7. G130Destroy");
                    Console.WriteLine(" 8. G140Export");
                    Console.WriteLine(" 9. G141UndoExport");
                    Console.WriteLine("10. G150Sample");
                    Console.WriteLine("11. G151UndoSample");
                    Console.WriteLine("12. G160FreeSample");
                    Console.WriteLine("13. G161UndoFreeSample");
                    Console.WriteLine("14. G170Lock");
                    Console.WriteLine("15. G171UndoLock");
                    Console.WriteLine("16. G180Stolen");
                    Console.WriteLine("17. G182StolenManualEntry");
                    Console.WriteLine("18. PingSinglePack");
                    Console.Write("Insert Key here:");
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    SinglePackChoice(keyChoice);
                    break;
                case 6:
                    Console.Clear();
                    Console.WriteLine("1. G445ChangePassword");
                    Console.WriteLine("2. G482LoadTermsAndConditions");
                    Console.WriteLine("3. G483ConfirmTermsAndConditions");
                    Console.WriteLine("4. G487LoadDataPrivacyPolicies");
                    Console.WriteLine("5. PingSupport");
                    Console.Write("Insert Key here:");
                    int.TryParse(Console.ReadLine(), out keyChoice);
                    SupportChoice(keyChoice);
                    break;
                // Any group outside 1 to 6 returns straight away, so the closing prompt below is
                // skipped only in this case.
                default:
                    return;
            }

            // Reached after any submenu, whether the operation number was valid or not; an
            // exception thrown by an operation is not caught and ends the program before this
            // point.
            Console.WriteLine("\nPress any key to exit the program:");
            Console.ReadKey();
        }

        /// <summary>
        /// Maps 1 to 16 to the bulk operations in the same order as the bulk submenu in Main; any
        /// other value only prints a message. Adding or reordering an entry means changing both
        /// places so the numbers still line up.
        /// </summary>
        public static void BulkChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G115.G115BulkVerify();
                    break;
                case 2:
                    G125.G125BulkDispense();
                    break;
                case 3:
                    G127.G127BulkUndoDispense();
                    break;
                case 4:
                    G135.G135BulkDestroy();
                    break;
                case 5:
                    G145.G145BulkExport();
                    break;
                case 6:
                    G147.G147BulkUndoExport();
                    break;
                case 7:
                    G155.G155BulkSample();
                    break;
                case 8:
                    G157.G157BulkUndoSample();
                    break;
                case 9:
                    G165.G165BulkFreeSample();
                    break;
                case 10:
                    G167.G167BulkUndoFreeSample();
                    break;
                case 11:
                    G175.G175BulkLocks();
                    break;
                case 12:
                    G177.G177BulkUndoLock();
                    break;
                case 13:
                    G185.G185BulkStolen();
                    break;
                case 14:
                    G188.G188RequestBulkPackResult();
                    break;
                case 15:
                    G199.G199RequestPickupIdsForBulkTransactionResult();
                    break;
                case 16:
                    BulkPing.PingBulk();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }

        /// <summary>
        /// Maps 1 to the product master data download and 2 to its ping, matching the MasterData
        /// submenu; other values only print a message.
        /// </summary>
        public static void MasterDataChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G101.G101DownloadProductMasterData();
                    break;
                case 2:
                    MasterDataPing.PingMasterData();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }

        /// <summary>
        /// Maps 1 to 3 to submit, result request and ping, in the order the MixedBulk submenu
        /// prints them; other values only print a message.
        /// </summary>
        public static void MixedBulkChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G195.G195SubmitBulkTransaction();
                    break;
                case 2:
                    G196.G196RequestBulkTransactionResult();
                    break;
                case 3:
                    MixedBulkPing.PingMixedBulk();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }

        /// <summary>
        /// Maps 1 to the client certificate download and 2 to the PKI ping; other values only print
        /// a message.
        /// </summary>
        public static void PkiChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G615.G615DownloadClientCertificate();
                    break;
                case 2:
                    PkiPing.PingPki();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }

        /// <summary>
        /// Maps the single pack menu numbers 1 to 18 to their operations; any other value only prints
        /// a message.
        /// </summary>
        public static void SinglePackChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G110.G110Verify();
                    break;
                case 2:
                    G112.G112ManualVerify();
                    break;
                case 3:
                    G120.G120Dispense();
                    break;
                case 4:
                    G121.G121UndoDispense();
                    break;
                case 5:
                    G122.G122DispenseManualEntry();
                    break;
                case 6:
                    G123.G123UndoDispenseManualEntry();
                    break;
                case 7:
                    G130.G130Destroy();
                    break;
                case 8:
                    G140.G140Export();
                    break;
                case 9:
                    G141.G141UndoExport();
                    break;
                case 10:
                    G150.G150Sample();
                    break;
                case 11:
                    G151.G151UndoSample();
                    break;
                case 12:
                    G160.G160FreeSample();
                    break;
                case 13:
                    G161.G161UndoFreeSample();
                    break;
                case 14:
                    G170.G170Lock();
                    break;
                case 15:
                    G171.G171UndoLock();
                    break;
                case 16:
                    G180.G180Stolen();
                    break;
                case 17:
                    G182.G182StolenManualEntry();
                    break;
                case 18:
                    SinglePackPing.PingSinglePack();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }

        /// <summary>
        /// Maps 1 to 5 to the four support operations and the support ping, in the order of the
        /// Support submenu. Only the parameterless overloads of G445 and SupportPing are reached
        /// from here.
        /// </summary>
        public static void SupportChoice(int keyInput)
        {
            switch (keyInput)
            {
                case 1:
                    G445.G445ChangePassword();
                    break;
                case 2:
                    G482.G482LoadTermsAndConditions();
                    break;
                case 3:
                    G483.G483ConfirmTermsAndConditions();
                    break;
                case 4:
                    G487.G487LoadDataPrivacyPolicies();
                    break;
                case 5:
                    SupportPing.PingSupport();
                    break;
                default:
                    Console.WriteLine("Wrong number!");
                    break;
            }
        }
    }

    /// <summary>
    /// Acts as both endpoint behavior and message inspector. Adding an instance to a client's
    /// EndpointBehaviors makes WCF call ApplyClientBehavior when the channel is built, which
    /// registers that same instance for every request and reply of that client. The binding,
    /// dispatch and validation hooks do nothing.
    /// </summary>
    internal class CustomMessageInspector : System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel.Dispatcher.IClientMessageInspector
    {
        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            return;
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            // Registers this object itself as the inspector; without this line the request and
            // reply hooks below never run.
            clientRuntime.ClientMessageInspectors.Add(this);
        }

        /// <summary>
        /// Dispatch behaviors apply only when hosting a service; the clients that use this class
        /// need nothing here.
        /// </summary>
        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
            return;
        }

        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            return;
        }

        /// <summary>
        /// reply is passed by ref, and its headers are cleared in place before it is printed and
        /// turned into text. correlationState is the null returned by BeforeSendRequest.
        /// </summary>
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            reply.Headers.Clear();

            System.Console.WriteLine("received Response:");
            System.Console.WriteLine("{0}\r\n", reply);
            // Holds only the latest reply: each call overwrites the static toRet field of
            // CSCOMServer.CSCOMClass01 with the reply's text.
            CSCOMServer.CSCOMClass01.toRet = reply.ToString();
        }

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            // runs per request

            System.Console.WriteLine("original Request:");
            // The first printout shows the request with every header the channel added; the
            // second, after clearing, is what is actually sent.
            System.Console.WriteLine("{0}\r\n", request);

            // Removes every SOAP header from the outgoing message, whatever added it, so the
            // service receives the envelope without any headers.
            request.Headers.Clear();

            System.Console.WriteLine("without Header Request:");
            System.Console.WriteLine("{0}\r\n", request);

            // Returning null means WCF passes null as correlationState to AfterReceiveReply for
            // this request.
            return null;
        }
    }
}
