/*
 * Checks a web service client against a local gateway: registration and deregistration, retrieving
 * queued documents, building the printer message, and sending answerbacks. xUnit creates a new
 * instance for every test, so each test starts its own gateway and its own client and stops the
 * gateway in Dispose. Each test runs its client calls in order and then checks either the client's
 * getters or the state the gateway recorded (Registrations, Queues, Answerbacks). Registration has
 * to come before retrieval, and retrieval has to come before an answerback.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Gateway;
using WebServiceConnect;
using WebServiceConnect.com.elsavan.stpintapp1;
using WebServiceConnect.com.elsavan.stpintapp11;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Registration, document retrieval, the printer message and the answerback,
    /// against the gateway stand-in.
    /// </summary>
    public class WebServiceTests : IDisposable
    {
        /// <summary>
        /// Started once per test instance, so each test sees a fresh queue and an empty
        /// registration table.
        /// </summary>
        private readonly GatewayServer gateway = TestHost.StartGateway();
        private readonly WebServiceConnection wsc = new WebServiceConnection();

        public void Dispose()
        {
            gateway.Dispose();
        }

        private static string Ascii(byte[] bytes, int offset, int length)
        {
            return Encoding.ASCII.GetString(bytes, offset, length);
        }

        /// <summary>
        /// RetrieveDocument must return 0 here, or the bytes would come from a stale or empty
        /// response; the returned bytes are the converted form of whatever was just retrieved.
        /// </summary>
        private byte[] RetrievedPrinterMessage()
        {
            Assert.Equal(0, wsc.RetrieveDocument("PRINTQ"));
            return wsc.ConvertToBytes(wsc.ConvertToNeededFormat());
        }

        [Fact]
        public void RegisterThenDeregisterFollowTheGateway()
        {
            Assert.Equal(0, wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService));
            Assert.Equal("E_Success", wsc.GetStatusRegistrationResponse());
            Assert.Equal("E_RegisterService", wsc.GetActionRegistrationResponse());
            // The lifetime is read from the gateway's own record for this client, not from the
            // client.
            Assert.Equal(150, gateway.Registrations[TestHost.ClientId].lifetime);

            Assert.Equal(0, wsc.RegisterService(GPDSRegistrationOperationAction.E_DeRegisterService));
            Assert.False(gateway.Registrations.ContainsKey(TestHost.ClientId));

            // A client that is not registered: the call goes through, the status tells.
            Assert.Equal(0, wsc.RegisterService(GPDSRegistrationOperationAction.E_DeRegisterService));
            Assert.Equal("E_Failure", wsc.GetStatusRegistrationResponse());
            Assert.Contains(TestHost.ClientId, wsc.GetErrorMessageRegistrationResponse());
        }

        [Fact]
        public void AWrongPasswordGives401AndNoServerGivesMinusOne()
        {
            // A wrong password makes both calls return the HTTP status 401 instead of 0.
            TestHost.SetRegistry("wrong");
            Assert.Equal(401, wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService));
            Assert.Equal(401, wsc.RetrieveDocument("PRINTQ"));

            TestHost.SetRegistry("secret1");
            // Two newly freed ports mean nothing is listening, so the call returns -1 and no
            // status is filled in.
            TestHost.WriteConfig(TestHost.FreePort(), TestHost.FreePort());
            Assert.Equal(-1, wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService));
            Assert.Equal("", wsc.GetStatusRegistrationResponse());
        }

        [Fact]
        public void RetrieveDocumentFillsTheGettersUntilTheQueueIsEmpty()
        {
            // Retrieval before registration still returns 0, but the task status is FAILURE.
            Assert.Equal(0, wsc.RetrieveDocument("PRINTQ"));
            Assert.Equal(GPDSDocumentOperationStatus.FAILURE, wsc.GetStatusTaskDocumentResponse());

            wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService);
            Assert.Equal(0, wsc.RetrieveDocument("PRINTQ"));
            Assert.Equal(GPDSDocumentOperationStatus.SUCCESS, wsc.GetStatusTaskDocumentResponse());
            Assert.Equal("PRINTQ", wsc.GetQueueNameDocumentResponse());
            Assert.Equal("DOCPROD1", wsc.GetQueueManagerNameDocumentResponse());
            Assert.NotEqual("", wsc.GetMessageIdDocumentResponse());
            Assert.Matches("^[0-9]{2}:[0-9]{2}:[0-9]{2}$", wsc.GetTimQueuedDocumentResponse());
            Assert.Equal(425, wsc.GetDeviceIdDocumentResponse());
            Assert.Equal("FRONTDESK", wsc.GetPrinterAliasDocumentResponse());
            Assert.Equal("TICKET", wsc.GetDocClassDescDocumentResponse());
            Assert.Equal("MPD1", wsc.GetNameMPDDocumentResponse());
            Assert.Equal("210", wsc.GetBarCodeWidthMPDDocumentResponse());
            Assert.True(wsc.GetGuaranteedPrintDocumentResponse());
            Assert.True(wsc.GetStockControlReqMPDDocumentResponse());
            Assert.Equal("AG12345", wsc.GetAgentIdDocumentResponse());
            Assert.Equal("TEXT", wsc.GetDocumentImageFormatDocumentResponse());

            // The queue holds a TEXT document followed by a BASE64 one, and each retrieval takes
            // the next.
            Assert.Equal(0, wsc.RetrieveDocument("PRINTQ"));
            Assert.Equal("BASE64", wsc.GetDocumentImageFormatDocumentResponse());

            // A third retrieval finds the queue empty: the status is NOT_EXECUTED, the error text
            // says "empty", and the getters are cleared.
            Assert.Equal(0, wsc.RetrieveDocument("PRINTQ"));
            Assert.Equal(GPDSDocumentOperationStatus.NOT_EXECUTED, wsc.GetStatusTaskDocumentResponse());
            Assert.Contains("empty", wsc.GetErrorTaskDocumentResponse());
            Assert.Equal("", wsc.GetQueueNameDocumentResponse());
        }

        [Fact]
        public void ThePrinterMessageOfATextDocumentHoldsTheFieldsInPlace()
        {
            wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService);
            byte[] message = RetrievedPrinterMessage();

            // In each six-byte header the last byte matches the length of the block that header
            // starts. For example, the header at 6 says 105 and the next header sits at 6 + 105 =
            // 111; then 111 + 76 = 187, 187 + 19 = 206, and 206 + 43 = 249, which is the total
            // length given in the header at 0.
            Assert.Equal(225 + 24, message.Length);
            Assert.Equal(new byte[] { 1, 1, 0, 0, 0, 249 }, message.Take(6));
            Assert.Equal(new byte[] { 17, 1, 0, 0, 0, 105 }, message.Skip(6).Take(6));
            Assert.Equal(new byte[] { 18, 1, 0, 0, 0, 76 }, message.Skip(111).Take(6));
            Assert.Equal(new byte[] { 20, 1, 0, 0, 0, 19 }, message.Skip(187).Take(6));
            Assert.Equal(new byte[] { 19, 1, 0, 0, 0, 43 }, message.Skip(206).Take(6));

            // System information
            Assert.Equal("1V", Ascii(message, 117, 2));
            Assert.Equal(new byte[] { 4, 1 + 2 + 4 + 32, 10, 6, 1, 1 }, message.Skip(119).Take(6));
            Assert.Equal("VEND0001", Ascii(message, 125, 8));
            // The date takes nine characters at 133 and the time takes eight at 142, both copied
            // from the document response.
            Assert.Equal(wsc.GetDateQueuedDocumentResponse(), Ascii(message, 133, 9));
            Assert.Equal(wsc.GetTimQueuedDocumentResponse(), Ascii(message, 142, 8));
            // The device id 425 is written as four big-endian bytes: 0x000001A9 = 425.
            Assert.Equal(new byte[] { 0, 0, 1, 0xA9 }, message.Skip(150).Take(4));
            Assert.Equal("PRTCN0000001AG12345P1C2", Ascii(message, 154, 23));
            Assert.Equal(new byte[] { 1, 1 + 2 + 16, 1 + 2 + 4 + 16, 2, 30, 2 }, message.Skip(177).Take(6));
            Assert.Equal("FRM1", Ascii(message, 183, 4));

            // Bar code and document text
            Assert.Equal("03B045L012210", Ascii(message, 193, 13));
            Assert.Equal("SCN0000000001", Ascii(message, 212, 13));
            Assert.Equal("PASSENGER SMITH/JOHN MR ", Ascii(message, 225, 24));

            // A text image without a print length gives a message with no data.
            DocumentImage image = gateway.Queues["PRINTQ"].Peek().payload[0].documentImage;
            // Peek leaves the document in the queue, so this edit to its image is what the next
            // retrieval sees.
            image.format = "TEXT";
            image.printLength = 0;
            message = RetrievedPrinterMessage();
            // With no print length the 24 text bytes are dropped, so the block at 206 shrinks from
            // 43 to 19 and the message ends at 225.
            Assert.Equal(225, message.Length);
            Assert.Equal(new byte[] { 19, 1, 0, 0, 0, 19 }, message.Skip(206).Take(6));
        }

        [Fact]
        public void ThePrinterMessageOfABase64DocumentCarriesTheDecodedImage()
        {
            wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService);
            // The first retrieval takes the TEXT document; only the second one returns the BASE64
            // document.
            RetrievedPrinterMessage();
            byte[] message = RetrievedPrinterMessage();

            // The expected image is the base64 content of the sample file, decoded, and it must
            // follow the 225 fixed bytes exactly.
            byte[] image = Convert.FromBase64String(Regex.Match(TestHost.SampleImage("002-boarding-pass.xml"), "<img:image>(.*)</img:image>").Groups[1].Value);
            Assert.Equal(225 + image.Length, message.Length);
            Assert.Equal(image, message.Skip(225));
            // A retention time of 300 wraps to one byte.
            Assert.Equal(44, message[181]);
        }

        [Fact]
        public void AnswerBackSendsAOrFForTheRetrievedDocument()
        {
            // An answerback sent before any document has been retrieved returns -2.
            Assert.Equal(-2, wsc.AnswerBack(new byte[] { 1 }));

            wsc.RegisterService(GPDSRegistrationOperationAction.E_RegisterService);
            wsc.RetrieveDocument("PRINTQ");
            string first = wsc.GetMessageIdDocumentResponse();
            // After SetInhibit, the answerback for the current message id is sent with code "F",
            // and the given bytes are carried as the response text.
            wsc.SetInhibit();
            Assert.Equal(0, wsc.AnswerBack(Encoding.ASCII.GetBytes("JAMMED")));
            Assert.Equal("F", gateway.Answerbacks[first].ResponseCode);
            Assert.Equal("JAMMED", Encoding.ASCII.GetString(gateway.Answerbacks[first].ResponseText));

            // RetrieveDocument sets the code back to "A".
            wsc.SetInhibit();
            // This retrieval resets the code to "A", which cancels the SetInhibit call made just
            // before it.
            wsc.RetrieveDocument("PRINTQ");
            string second = wsc.GetMessageIdDocumentResponse();
            Assert.Equal(0, wsc.AnswerBack(Encoding.ASCII.GetBytes("PRINTED")));
            Assert.Equal("A", gateway.Answerbacks[second].ResponseCode);
        }
    }
}
