/*
 * Both requests below share one reference ID and one owner, and each is written as XML to standard
 * output. Each later argument is then read as a response file and summarized on one line. The exit
 * code is 2 with no arguments, 1 at the first response file that can't be opened or parsed, and 0
 * otherwise.
 */
namespace MideVio.Neo.QueueMessage.Example
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// A caller of the message contracts: writes a plan request and an abort/inquiry request for
    /// one reference ID, then reads the planner's response files for it.
    /// Usage: QueueMessageExample REF_ID [RESPONSE.xml ...]
    /// </summary>
    public static class Program {

        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.Error.WriteLine("usage: QueueMessageExample REF_ID [RESPONSE.xml ...]");
                return 2;
            }
            // The same RefMessageType and RequestOwnerType instances go into both messages, so
            // both requests carry the same ID and owner values.
            var reference = new RefMessageType { ID = args[0] };
            var owner = new RequestOwnerType { name = "example", locationName = "Plant 1", locationNo = "1" };

            var request = new NeoRequestMessage {
                Version = "1.0",
                DataFile = new DataFileType { name = "plan-" + args[0] + ".xml" },
                RefMessage = reference,
                RequestOwner = owner,
                PlanningParameters = new ParameterType {
                    StartTime = "2026-12-14T06:00:00",
                    RunTime = new RunTimeType { maxValue = "600", completion = completionType.StopOnTime, completionSpecified = true },
                    CustOrderTrace = true,
                    FixProdOrder = false,
                    UseCurrentState = true,
                    ObjectiveFunction = new ObjectiveInfoType { type = ObjectFuncType.MaximizeOrderFullfillment, typeSpecified = true },
                    DetailedScheduleDuration = new DetailedScheduleDurationType { value = "7" },
                },
            };
            new XmlSerializer(typeof(NeoRequestMessage)).Serialize(Console.Out, request);
            // The WriteLine separates this serialized document from the next one written to the
            // same stream.
            Console.WriteLine();

            var abort = new NeoAbortInfoMessage { Version = "1.0", RefMessage = reference, RequestOwner = owner };
            new XmlSerializer(typeof(NeoAbortInfoMessage)).Serialize(Console.Out, abort);
            Console.WriteLine();

            // One serializer is built before the loop and reused for every file. Response paths
            // start at index 1, so with only a REF_ID the loop does not run.
            var responseSerializer = new XmlSerializer(typeof(NeoResponseMessage));
            for (int i = 1; i < args.Length; i++) {
                NeoResponseMessage response;
                try {
                    using (var reader = File.OpenText(args[i])) {
                        response = (NeoResponseMessage)responseSerializer.Deserialize(reader);
                    }
                }
                catch (Exception e) when (e is InvalidOperationException || e is IOException) {
                    Console.Error.WriteLine(args[i] + ": " + e.Message + " " + e.InnerException?.Message);
                    return 1;
                }
                // The null-conditional reads let a response that lacks one of these elements still
                // be printed, with that field left empty.
                Console.WriteLine("{0}: type={1} status={2} ref={3} description={4}", args[i],
                    response.MessageInfo?.type, response.ResponseStatus?.value, response.RefMessage?.ID, response.Description?.text);
            }
            return 0;
        }
    }
}
