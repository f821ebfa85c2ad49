/*
 * Round-trips the queue message contracts through XmlSerializer and checks the XML each one
 * produces or accepts. The tests cover element names and order under each message's namespace, how
 * enum and bool values appear, when optional attributes are left out, and which response documents
 * fail to read. Write serializes a message and reparses it as an XElement, so assertions can query
 * namespaced names. Read turns a string back into a contract type.
 */
namespace MideVio.Neo.QueueMessage.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Xunit;

    public class NeoQueueMessageTests {

        /// <summary>
        /// A complete response in the ResponseMessage.xsd namespace, used by
        /// ResponseIsReadFromPlannerXml. Each name-like field holds a distinct value, so a field
        /// read from the wrong element would give a mismatched result.
        /// </summary>
        private const string Response =
            "<NeoResponseMessage xmlns=\"ResponseMessage.xsd\"><Version>1.0</Version><DataFile name=\"plan.xml\" />" +
            "<LogFile name=\"plan.log\" /><MessageInfo type=\"AbortResult\" /><RequestOwner name=\"mes\" locationName=\"Hall\" locationNo=\"3\" />" +
            "<ResponseStatus value=\"ARAborted\" /><Description text=\"aborted\" /><InputDataFile name=\"in.xml\" /><RefMessage ID=\"7\" /></NeoResponseMessage>";

        /// <summary>
        /// Going through a string and XElement.Parse turns the serialized output, including the
        /// namespace the serializer writes, into a tree the assertions can navigate.
        /// </summary>
        private static XElement Write<T>(T message) {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, message);
            return XElement.Parse(writer.ToString());
        }

        private static T Read<T>(string xml) {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void PlanRequestIsWrittenAndReadBack() {
            var request = new NeoRequestMessage {
                Version = "1.0",
                DataFile = new DataFileType { name = "plan.xml" },
                RefMessage = new RefMessageType { ID = "42" },
                RequestOwner = new RequestOwnerType { name = "mes", locationName = "Hall", locationNo = "3" },
                PlanningParameters = new ParameterType {
                    StartTime = "2026-12-14T06:00:00",
                    RunTime = new RunTimeType { maxValue = "600", completion = completionType.Continue, completionSpecified = true },
                    FixProdOrder = true,
                    ObjectiveFunction = new ObjectiveInfoType { type = ObjectFuncType.MaximizeOrderFullfillment, typeSpecified = true },
                    DetailedScheduleDuration = new DetailedScheduleDurationType { value = "7" },
                },
            };
            XElement xml = Write(request);
            XNamespace ns = "PlanRequestMsgSchema.xsd";
            // The root must be in the plan request's namespace. Unprefixed child elements inherit
            // it, which is why every lookup below prefixes ns.
            Assert.Equal(ns + "NeoRequestMessage", xml.Name);
            Assert.Equal(new[] { "Version", "DataFile", "RefMessage", "RequestOwner", "PlanningParameters" },
                xml.Elements().Select(e => e.Name.LocalName));
            // CustOrderTrace and UseCurrentState were never assigned, yet they are expected here:
            // unassigned bool members are still written, with their default false. The sequence
            // also fixes the element order.
            Assert.Equal(new[] { "StartTime", "RunTime", "CustOrderTrace", "FixProdOrder", "UseCurrentState", "ObjectiveFunction", "DetailedScheduleDuration" },
                xml.Element(ns + "PlanningParameters").Elements().Select(e => e.Name.LocalName));
            Assert.Equal("false", (string)xml.Element(ns + "PlanningParameters").Element(ns + "CustOrderTrace"));
            Assert.Equal("MaximizeOrderFullfillment", (string)xml.Descendants(ns + "ObjectiveFunction").Single().Attribute("type"));
            Assert.Equal("Continue", (string)xml.Descendants(ns + "RunTime").Single().Attribute("completion"));

            // Reading the written XML back checks that enum attributes and the true flag survive
            // the round trip, not just their text form.
            var back = Read<NeoRequestMessage>(xml.ToString());
            Assert.Equal("42", back.RefMessage.ID);
            Assert.Equal("Hall", back.RequestOwner.locationName);
            Assert.Equal(completionType.Continue, back.PlanningParameters.RunTime.completion);
            Assert.True(back.PlanningParameters.FixProdOrder);
            Assert.Equal(ObjectFuncType.MaximizeOrderFullfillment, back.PlanningParameters.ObjectiveFunction.type);
        }

        [Fact]
        public void AbortInfoRequestIsWritten() {
            XElement xml = Write(new NeoAbortInfoMessage {
                Version = "1.0",
                RefMessage = new RefMessageType { ID = "42" },
                RequestOwner = new RequestOwnerType { name = "mes", locationName = "Hall", locationNo = "3" },
            });
            XNamespace ns = "AbortInfoRequestMsgSchema.xsd";
            // The abort/inquiry message has its own namespace, separate from the plan request's,
            // even though it uses the same reference and owner types.
            Assert.Equal(ns + "NeoAbortInfoMessage", xml.Name);
            Assert.Equal("42", (string)xml.Element(ns + "RefMessage").Attribute("ID"));
            XElement owner = xml.Element(ns + "RequestOwner");
            // The three owner values are expected as attributes of RequestOwner, in this
            // name-to-attribute order.
            Assert.Equal(new[] { "mes", "Hall", "3" },
                new[] { "name", "locationName", "locationNo" }.Select(a => (string)owner.Attribute(a)));
        }

        [Fact]
        public void ResponseIsReadFromPlannerXml() {
            var r = Read<NeoResponseMessage>(Response);
            // Response enum attributes are matched by member name, here AbortResult and ARAborted.
            Assert.Equal(MessageType.AbortResult, r.MessageInfo.type);
            Assert.Equal(ResponseType.ARAborted, r.ResponseStatus.value);
            Assert.Equal(new[] { "aborted", "plan.xml", "plan.log", "in.xml", "3", "7" },
                new[] { r.Description.text, r.DataFile.name, r.LogFile.name, r.InputDataFile.name, r.RequestOwner.locationNo, r.RefMessage.ID });
        }

        [Fact]
        public void RequestOptionalAttributesAreLeftOutUntilSpecified() {
            // completion and type are assigned, but their Specified flags stay false.
            // XmlSerializer leaves out a value whose matching Specified member is false, so
            // neither attribute should be written.
            var parameters = new ParameterType {
                RunTime = new RunTimeType { completion = completionType.Continue },
                ObjectiveFunction = new ObjectiveInfoType { type = ObjectFuncType.MinimizeStock },
            };
            XElement xml = Write(new NeoRequestMessage { PlanningParameters = parameters });
            XNamespace ns = "PlanRequestMsgSchema.xsd";
            Assert.Null(xml.Descendants(ns + "RunTime").Single().Attribute("completion"));
            Assert.Null(xml.Descendants(ns + "ObjectiveFunction").Single().Attribute("type"));
        }

        [Fact]
        public void UnassignedResponseStatusAndTypeAreWrittenAsZeroMembers() {
            // With nothing assigned, both enum fields hold their default zero value. The test
            // expects that default to be written as PlanningResult and PRError rather than left
            // out.
            XElement xml = Write(new NeoResponseMessage { MessageInfo = new MessageInfoType(), ResponseStatus = new ResponseTypes() });
            XNamespace ns = "ResponseMessage.xsd";
            Assert.Equal("PlanningResult", (string)xml.Element(ns + "MessageInfo").Attribute("type"));
            Assert.Equal("PRError", (string)xml.Element(ns + "ResponseStatus").Attribute("value"));
        }

        /// <summary>
        /// The first document uses the plan request's namespace, so its root does not match what
        /// NeoResponseMessage expects. The second has the right namespace but a status value that
        /// the test expects deserialization to reject.
        /// </summary>
        [Theory]
        [InlineData("<NeoResponseMessage xmlns=\"PlanRequestMsgSchema.xsd\"><Version>1.0</Version></NeoResponseMessage>")]
        [InlineData("<NeoResponseMessage xmlns=\"ResponseMessage.xsd\"><ResponseStatus value=\"PRDone\" /></NeoResponseMessage>")]
        public void MalformedResponseThrows(string xml) {
            // XmlSerializer reports both failures as InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Read<NeoResponseMessage>(xml));
        }
    }
}
