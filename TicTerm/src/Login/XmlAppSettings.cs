/*
 * Holds application settings that XmlSerializer reads from or writes to XML. Each public
 * read/write property below maps to a child element of the same name under the root. Every value
 * stays a string, so any conversion happens in callers.
 */
using System.Xml.Serialization;

namespace TicTerm.Login {
    /// <summary>
    /// The root element takes the class name, XmlAppSettings, in no namespace. IsNullable false
    /// means the root is never written as xsi:nil.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class XmlAppSettings {
        /// <summary>
        /// The backing fields are not serialized themselves; only the public properties that wrap
        /// them are.
        /// </summary>
        private string ticTermServerField;

        private string ticTermBarcodeScannerField;

        private string ticTermDensoScannerField;

        private string ticTermTimeOutField;

        private string issueOrderColumnField;

        private string issueOrderTypeField;

        private string tidyUpOrderColumnField;

        private string tidyUpOrderTypeField;

        private string ticTermPrinterNameField;

        public string TicTermServer {
            get {
                return ticTermServerField;
            }
            set {
                ticTermServerField = value;
            }
        }

        public string TicTermBarcodeScanner {
            get {
                return ticTermBarcodeScannerField;
            }
            set {
                ticTermBarcodeScannerField = value;
            }
        }

        public string TicTermDensoScanner {
            get {
                return ticTermDensoScannerField;
            }
            set {
                ticTermDensoScannerField = value;
            }
        }

        /// <summary>
        /// Kept as text, so a numeric timeout must be parsed by whoever reads it.
        /// </summary>
        public string TicTermTimeOut {
            get {
                return ticTermTimeOutField;
            }
            set {
                ticTermTimeOutField = value;
            }
        }

        public string IssueOrderColumn {
            get {
                return issueOrderColumnField;
            }
            set {
                issueOrderColumnField = value;
            }
        }

        public string IssueOrderType {
            get {
                return issueOrderTypeField;
            }
            set {
                issueOrderTypeField = value;
            }
        }

        /// <summary>
        /// Element names follow property names exactly, so the XML must spell this one and
        /// tidyUpOrderType with a lowercase first letter.
        /// </summary>
        public string tidyUpOrderColumn {
            get {
                return tidyUpOrderColumnField;
            }
            set {
                tidyUpOrderColumnField = value;
            }
        }

        public string tidyUpOrderType {
            get {
                return tidyUpOrderTypeField;
            }
            set {
                tidyUpOrderTypeField = value;
            }
        }

        public string TicTermPrinterName {
            get {
                return ticTermPrinterNameField;
            }
            set {
                ticTermPrinterNameField = value;
            }
        }

        /// <summary>
        /// When an element is absent from the XML, deserialization leaves its property null, here
        /// and for every other setting.
        /// </summary>
        string searchType;

        public string SearchType {
            get {
                return searchType;
            }
            set {
                searchType = value;
            }
        }

        string printEnabled;

        /// <summary>
        /// A string rather than a bool, so any text is accepted on load without a parse error.
        /// </summary>
        public string PrintEnabled {
            get {
                return printEnabled;
            }
            set {
                printEnabled = value;
            }
        }
    }
}
