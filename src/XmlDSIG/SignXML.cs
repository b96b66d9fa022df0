using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace XmlDSIG
{
    public class SignXML
    {
        public static void Sign(Stream instream, string signedfilename)
        {
            // PreserveWhitespace keeps the loaded whitespace nodes so the document signed is the
            // same text that is saved; dropping it changes what the digest covers.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(instream);
            Sign(doc, signedfilename);
        }

        public static void Sign(XmlDocument xmlDoc, string signedfilename)
        {
            var cert = GetCertificate();
            SignXml(xmlDoc, cert);
            // Saved without indenting: text inside signed content must not change after signing
            // or verification fails.
            var config = new XmlWriterSettings
            {
                Indent = false,
                IndentChars = "  ",
                NewLineChars = "\r\n",
                NewLineHandling = NewLineHandling.Replace,
                OmitXmlDeclaration = false,
                Encoding = Encoding.UTF8,
                NewLineOnAttributes = false,
            };
            using (XmlWriter writer = XmlWriter.Create(signedfilename, config))
            {
                xmlDoc.Save(writer);
            }
        }

        static X509Certificate2 GetCertificate()
        {
            var stream = System.Reflection.Assembly.GetExecutingAssembly()
    .GetManifestResourceStream("SieUtils.ee.p12");
            // A single Read may return fewer bytes than requested; the buffer is sized from the
            // resource length and the stream is not disposed here.
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);

            return new X509Certificate2(bytes, "<certificate-password>");
        }

        public static void SignXml(XmlDocument xmlDoc, X509Certificate2 cert)
        {
            // GetRSAPrivateKey takes any RSA implementation of the key; it is null when the
            // certificate carries no private key, which the check below turns into an exception.
            RSA Key = cert.GetRSAPrivateKey();

            // Check arguments.
            if (xmlDoc == null)
                throw new ArgumentException("xmlDoc");
            if (Key == null)
                throw new ArgumentException("Key");

            // Create a SignedXml object.
            SignedXml signedXml = new SignedXml(xmlDoc)
            {
                SigningKey = Key,
            };

            // Create a reference to be signed.
            Reference reference = new Reference
            {
                Uri = "",
            };

            // Add an enveloped transformation to the reference.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();

            // The enveloped transform leaves the Signature element out of the digest, which is
            // required because the signature is appended inside the same document it signs.
            reference.AddTransform(env);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Attach the certificate to the signature.
            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data x509 = new KeyInfoX509Data(cert);

            keyInfo.AddClause(x509);

            // KeyInfo is set after ComputeSignature, so the embedded certificate is outside the
            // SignedInfo and not itself signed; a verifier takes the key from it.
            signedXml.KeyInfo = keyInfo;

            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            // Append the element to the XML document.
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }

        /// <summary>
        /// Inserts CRLF and space indentation by recursing into element children, two more spaces
        /// per level, for example 0 at the root and 2 for its children.
        /// </summary>
        static void FormatNode(XmlDocument xmlDoc, XmlNode node, int indent = 0)
        {
            if (node.ChildNodes.Count != 0)
            {
                XmlNode firstChild = xmlDoc.CreateWhitespace("\r\n");
                node.InsertBefore(firstChild, node.FirstChild);
            }

            // Whitespace inserted before and after a child changes node.ChildNodes while this loop
            // enumerates it.
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                {
                    XmlNode whiteSpace = xmlDoc.CreateWhitespace("".PadLeft(indent, ' '));
                    node.InsertBefore(whiteSpace, child);

                    FormatNode(xmlDoc, child, indent+2);

                    XmlNode whiteSpaceEnd = xmlDoc.CreateWhitespace("\r\n");
                    node.InsertAfter(whiteSpaceEnd, child);
                }
            }
        }
    }
}
