using System;
using System.IO;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

namespace Melnotec.zalriVex.Skyline.Pharos
{
    public class PediHeaderExtension : SoapExtension
    {
        /// <summary>
        /// Only sessionId is per thread. The change control fields are shared by every thread, so
        /// one thread's InitializeSession resets the flag for all of them.
        /// </summary>
        [ThreadStatic]
        static string sessionId = "";
        static string changeControlString = "";
        static bool changeControlIndicated = false;
        Stream appStream;
        Stream transportStream;

        /// <summary>
        /// Returns true if the call to Pedi appears to have happened under a different session id to this one
        /// </summary>
        public static bool ChangeControlIndicated
        {
            get { return changeControlIndicated; }
        }

        public static string SessionId
        {
            get
            {
                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }

        /// <summary>
        /// Throws if no session has been initialised yet, because the stored string is then empty
        /// and cannot be parsed.
        /// </summary>
        public static DateTime ChangeControlTime
        {
            get
            {
                return DateTime.Parse(changeControlString);
            }
        }

        public static string ChangeControlString
        {
            set
            {
                changeControlString = value;
            }
            get
            {
                return changeControlString;
            }
        }

        public override Stream ChainStream(Stream stream)
        {
            transportStream = stream;
            // The serializer writes into this memory buffer, not the wire, so AfterSerialize can
            // rewind and edit the request before anything reaches transportStream.
            appStream = new MemoryStream();
            return appStream;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override object GetInitializer(Type WebServiceType)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }


        /// <summary>
        /// Messages are processed as follows
        /// 
        /// When a Pedi client message is sent
        /// 
        /// BeforeSerialize - in app stream, unchanged
        /// AfterSerialize - in app stream, changed to include header	
        /// BeforeDeserialise
        /// AfterDeserialise - in app stream - unchanged
        /// 
        /// When any other Pharos module connects to a different service e.g. RMS, LMS
        /// 
        /// BeforeSerialize - not fired
        /// AfterSerialize	- not fired
        /// BeforeDeserilise - ? in transport stream
        /// AfterDeserialize - not fired
        /// </summary>
        public override void ProcessMessage(SoapMessage message)
        {
            // Only calls made through the EdiService proxy get the session header added and the
            // change control time checked; all other SOAP traffic passes through unchanged.
            bool isEdiClient = message is SoapClientMessage && ((SoapClientMessage)message).Client.GetType().Equals(typeof(pedi.EdiService));

            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:

                    if (isEdiClient)
                    {
                        InsertHeader(message);
                    }
                    else
                    {
                        // Just pass through the stream as usual for non Ediservice request/response
                        Copy(appStream, transportStream);
                    }
                    break;

                // This runs for every message, so the deserializer always reads from the buffered
                // copy and never from the transport stream directly.
                case SoapMessageStage.BeforeDeserialize:
                    PassThroughStream();
                    break;

                case SoapMessageStage.AfterDeserialize:

                    if (isEdiClient)
                    {
                        RetrieveHeader(message);
                    }
                    break;

                case SoapMessageStage.BeforeSerialize:
                    break;

                default:
                    // SoapMessageStage has only these four values, so this branch is reached only
                    // if a new stage is added.
                    throw new InvalidOperationException("Invalid stage");
            }
        }

        /// <summary>
        /// Adds header to SOAP message
        /// </summary>
        private void InsertHeader(SoapMessage message)
        {
            string url = message.Url;
            // Rewind the stream and have a look...
            appStream.Position = 0;
            //start header for external services
            XmlDocument doc = new XmlDocument();
            doc.Load(appStream);
            XmlElement session_id = doc.CreateElement("session_id");
            // This takes the calling thread's session id, so GetPortalPedi or CheckPharosSettings
            // must set it on the same thread before the call.
            session_id.InnerText = sessionId;
            // The prefix and namespace must match the SOAP 1.1 envelope, or the service will not
            // recognise the header. It is prepended so it comes before soap:Body.
            XmlElement header = doc.CreateElement("soap:Header", "http://schemas.xmlsoap.org/soap/envelope/");
            header.AppendChild(session_id);
            doc.DocumentElement.PrependChild(header);
            doc.Save(transportStream);
        }

        /// <summary>
        /// Extract header from changed SOAP response message
        /// </summary>
        private void RetrieveHeader(SoapMessage message)
        {
            bool headerFound = false;
            string action = message.Action;
            string changeControl = "";
            foreach (SoapUnknownHeader head in message.Headers)
            {
                if (head.Element.Name.CompareTo("change_control_time") == 0)
                {
                    changeControl = head.Element.InnerText;
                    headerFound = true;
                }
            }
            if (!headerFound)
            {
                // Every reply from EdiService must carry change_control_time, so a reply without
                // it makes the call throw even if it succeeded.
                throw new ProtocolViolationException("No change control time found in message response.");
            }
            // A new session sets the baseline time and clears the flag. Any later reply whose time
            // differs from that baseline sets the flag, and it stays set until the next
            // InitializeSession.
            if (action.EndsWith("Pedi.InitializeSession"))
            {
                changeControlString = changeControl;
                changeControlIndicated = false;
            }
            else
            {
                if (changeControlString.CompareTo(changeControl) != 0)
                {
                    changeControlIndicated = true;
                }
            }
        }

        /// <summary>
        /// Simple write to stream from transport to application
        /// </summary>
        private void PassThroughStream()
        {
            StreamWriter writer = new StreamWriter(appStream);
            StreamReader reader = new StreamReader(transportStream);
            writer.WriteLine(reader.ReadToEnd());
            writer.Flush();
            // Rewind so the deserializer starts reading at the beginning of the copied response.
            appStream.Position = 0;
        }

        /// <summary>
        /// Copy a stream to another stream
        /// </summary>
        private void Copy(Stream from, Stream to)
        {
            _ = from.Seek(0, SeekOrigin.Begin);
            TextReader reader = new StreamReader(from);
            StreamWriter writer = new StreamWriter(to);
            writer.WriteLine(reader.ReadToEnd());
            writer.Flush();
        }
    }

}
