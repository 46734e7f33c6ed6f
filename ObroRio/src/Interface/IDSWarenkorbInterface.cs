/*
 * Runs one IDS basket exchange for an order. The constructor checks that the order exists, picks
 * up its last saved additional info and, for an existing order, creates an open I_IDSInstance.
 * LoadData must come next: it checks the vendor's IDS settings, starts an IDSHookServer on a new
 * local path, serializes the order's positions as Warenkorb XML and builds the form body for the
 * shop. Once the shop has posted back, ProcessResponse reads the returned basket tolerantly and
 * matches its items to positions by the customer reference that CreateBasket wrote, adding a
 * position for each item it cannot match. All changes share one UnitOfWork, which Dispose releases
 * together with the hook server.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using log4net;
using ObroRio.Domain.Warenkorb13;
using ObroRio.Extensions;
using ObroRio.MCModel;

namespace ObroRio.Interface
{
    /// <summary>
    /// One IDS basket exchange (action WKS) of an order with the vendor's shop: the order is sent
    /// as Warenkorb 1.3, the shop posts the basket back to a local hook server, and the returned
    /// basket is written into the order's positions. Each exchange is recorded as I_IDSInstance.
    /// </summary>
    public class IDSWarenkorbInterface : IDisposable
    {
        static readonly ILog log = LogManager.GetLogger(typeof(IDSWarenkorbInterface));
        /// <summary>
        /// appSettings key of the local port the shop posts the basket back to.
        /// </summary>
        public const string HookPortSettingName = "IDSHookPort";
        /// <summary>
        /// Used when the IDSHookPort appSetting is missing or blank.
        /// </summary>
        public const int DefaultHookPort = 18760;
        private const string IDSVersion = "1.3";
        /// <summary>
        /// A Kurztext longer than this is cut; for example, a 55-character short text keeps its
        /// first 40 characters in Text1.
        /// </summary>
        private const int Text1Length = 40;

        /// <summary>
        /// One session for the whole exchange, so each commit writes pending AddInfo edits, the
        /// instance and position changes together.
        /// </summary>
        private readonly UnitOfWork dataSession;
        private readonly string vendorNumber;
        /// <summary>
        /// Stays null when the order does not exist. LoadData then throws before a hook server
        /// exists, so ProcessResponse fails on the missing basket before it ever touches instance.
        /// </summary>
        private readonly I_IDSInstance instance;
        /// <summary>
        /// order, vendor and vendorData are set only by LoadData, and ProcessResponse and
        /// CreateBasket rely on them.
        /// </summary>
        private FA02_Bestellung order;
        private AD_Adressen vendor;
        private I_VendorInterfaceData vendorData;
        private IDSHookServer hookServer;

        public IDSWarenkorbInterface(string orderNumber, string vendorNumber)
        {
            OrderNumber = orderNumber;
            this.vendorNumber = vendorNumber;
            dataSession = new UnitOfWork(XpoDefault.DataLayer);

            OrderExists = FA02_Bestellung.OrderExists(orderNumber, dataSession);

            // Die zuletzt gespeicherten Zusatzangaben der Bestellung, sonst neue.
            AddInfo = dataSession.Query<I_IDSAddInfo>()
                .Where(m => m.OrderNumber == orderNumber)
                .OrderByDescending(m => m.ID)
                .FirstOrDefault()
                ?? new I_IDSAddInfo(dataSession) { OrderNumber = orderNumber };

            // The exchange is recorded only for an existing order; it is written with the first
            // commit (SaveAddInfo, SetCanceled or LoadData).
            if (OrderExists)
            {
                // The constructor tolerates missing vendor settings; the instance then starts
                // without a shop name, and LoadData is what rejects the missing settings.
                I_VendorInterfaceData settings = FindVendorData();
                instance = new I_IDSInstance(dataSession)
                {
                    OrderNumber = orderNumber,
                    VendorNo = vendorNumber,
                    ShopName = Guard.CheckIsNull(settings) ? null : settings.IDSShopName,
                    StartTime = DateTime.Now,
                    State = IDSInstanceState.Open
                };
            }
        }

        public bool OrderExists { get; private set; }

        /// <summary>
        /// Additional text and differing delivery address; edited in place by the caller.
        /// </summary>
        public I_IDSAddInfo AddInfo { get; private set; }

        public string OrderNumber { get; private set; }

        public string ShopName { get; private set; }

        public string ShopUrl { get; private set; }

        /// <summary>
        /// The url-encoded IDS form body that is posted to ShopUrl.
        /// </summary>
        public string ShopParameter { get; private set; }

        /// <summary>
        /// Address the shop posts the basket back to; already in Uri.AbsoluteUri form.
        /// </summary>
        public string HookUrl { get; private set; }

        /// <summary>
        /// Commits everything pending in the session, including the new instance for an existing
        /// order, not just AddInfo.
        /// </summary>
        public void SaveAddInfo()
        {
            dataSession.CommitChanges();
        }

        public void SetCanceled()
        {
            // Without an order there is no instance, so cancelling writes nothing at all, not even
            // AddInfo edits.
            if (Guard.CheckIsNull(instance))
                return;
            instance.State = IDSInstanceState.Canceled;
            dataSession.CommitChanges();
            log.Info(string.Format("IDS-Warenkorb für Bestellung '{0}' abgebrochen.", OrderNumber));
        }

        /// <summary>
        /// Loads order, vendor and shop settings, builds the request and starts the hook server.
        /// </summary>
        public void LoadData()
        {
            if (!OrderExists)
                throw new Exception(string.Format("Die Bestellung '{0}' konnte in der Datenbank nicht gefunden werden.", OrderNumber));

            // OrderExists was determined in the constructor. First throws
            // InvalidOperationException if no order with this number matches now.
            order = dataSession.Query<FA02_Bestellung>().First(m => m.Nummer == OrderNumber);

            vendor = dataSession.GetObjectByKey<AD_Adressen>(vendorNumber);
            if (Guard.CheckIsNull(vendor))
                throw new Exception(string.Format("Der Lieferant '{0}' konnte in der Datenbank nicht gefunden werden.", vendorNumber));

            vendorData = FindVendorData();
            if (Guard.CheckIsNull(vendorData))
                throw new Exception(string.Format("Für den Lieferanten '{0}' sind keine Schnittstellendaten hinterlegt.", vendor.ToNumberAndName()));

            // Collects every missing field before throwing, so one message names them all, e.g.
            // "es fehlt: Kundennummer, Passwort".
            List<string> missing = new List<string>();
            if (Guard.CheckIsNullOrWhiteSpace(vendorData.IDSShopUrl)) missing.Add("Shop-URL");
            if (Guard.CheckIsNullOrWhiteSpace(vendorData.VendorCustomerNumber)) missing.Add("Kundennummer");
            if (Guard.CheckIsNullOrWhiteSpace(vendorData.IDSUser)) missing.Add("Benutzer");
            if (Guard.CheckIsNullOrWhiteSpace(vendorData.IDSPassword)) missing.Add("Passwort");
            if (missing.Count > 0)
                throw new Exception(string.Format("Die IDS-Einstellungen des Lieferanten '{0}' sind unvollständig, es fehlt: {1}.", vendor.ToNumberAndName(), string.Join(", ", missing)));

            // Falls back to the vendor's number and name when no shop name is configured.
            ShopName = Guard.CheckIsNullOrWhiteSpace(vendorData.IDSShopName) ? vendor.ToNumberAndName() : vendorData.IDSShopName;
            ShopUrl = vendorData.IDSShopUrl.Trim();

            // Hook server: a new path per exchange, so only this exchange's shop page posts to it.
            if (!Guard.CheckIsNull(hookServer))
                hookServer.Stop();
            // int.Parse throws for a setting that is not a number. Because the previous server has
            // already been stopped, LoadData then leaves no server running.
            int port = GetHookPort();
            HookUrl = new Uri(string.Format("http://127.0.0.1:{0}/obrorio/ids/{1}", port, Guid.NewGuid().ToString("N"))).AbsoluteUri;
            // The server gets the port and only the path part of HookUrl, i.e. /obrorio/ids/
            // followed by the GUID.
            hookServer = new IDSHookServer(port, new Uri(HookUrl).AbsolutePath);
            hookServer.StartListening();

            string basket = CreateBasket();
            // Each value is escaped by FormField and the pairs are joined with "&". The password
            // goes in as DeCrypt returns it, so ShopParameter holds it, while the instance stores
            // only the sent basket.
            ShopParameter = string.Join("&", new[]
            {
                FormField("action", "WKS"),
                FormField("kndnr", vendorData.VendorCustomerNumber),
                FormField("name_kunde", vendorData.IDSUser),
                FormField("pw_kunde", vendorData.IDSPassword.DeCrypt()),
                FormField("hookurl", HookUrl),
                FormField("version", IDSVersion),
                FormField("warenkorb", basket)
            });

            // This commit also writes the instance for the first time if neither SaveAddInfo nor
            // SetCanceled has run.
            instance.ShopName = ShopName;
            instance.SentBasket = basket;
            dataSession.CommitChanges();
            log.Info(string.Format("IDS-Warenkorb für Bestellung '{0}' an '{1}' vorbereitet, Rückgabe an {2}.", OrderNumber, ShopName, HookUrl));
        }

        /// <summary>
        /// Writes the basket the shop posted back into the order's positions. Throws when nothing
        /// was received.
        /// </summary>
        public void ProcessResponse()
        {
            // hookServer is null when LoadData never ran or failed before starting it, or after
            // Dispose.
            string received = Guard.CheckIsNull(hookServer) ? null : hookServer.ReceivedBasket;
            if (Guard.CheckIsNullOrWhiteSpace(received))
                throw new Exception(string.Format("Für die Bestellung '{0}' wurde kein Warenkorb vom Shop empfangen.", OrderNumber));

            // Set before parsing, so the commit in the catch below keeps even a basket that cannot
            // be read.
            instance.ReceivedBasket = received;
            Warenkorb basket;
            try
            {
                basket = ReadBasket(received);
            }
            catch (Exception ex)
            {
                // Den empfangenen Warenkorb trotzdem festhalten.
                dataSession.CommitChanges();
                throw new Exception("Der empfangene Warenkorb konnte nicht gelesen werden.", ex);
            }

            // WarenkorbInfo and OrderInfo may be absent in a returned basket. Order itself is
            // never null here, because ReadBasket creates it.
            if (!Guard.CheckIsNull(basket.WarenkorbInfo))
                log.Info(string.Format("IDS-Warenkorb für Bestellung '{0}' empfangen: {1}, Version {2}", OrderNumber, basket.WarenkorbInfo.RueckgabeKZ, basket.WarenkorbInfo.Version));
            if (!Guard.CheckIsNull(basket.Order.OrderInfo) && !Guard.CheckIsNullOrWhiteSpace(basket.Order.OrderInfo.OrderConfNo))
                log.Info(string.Format("Im Shop bestellt, Auftragsbestätigung '{0}'.", basket.Order.OrderInfo.OrderConfNo));

            // A snapshot taken before any position is added. Positions created in the loop are
            // therefore never candidates for later items.
            List<FA02_Bestellung_Positionen> positions = order.Positionen.ToList();
            // Each existing position is matched at most once. If two items both reference "2", the
            // first updates position 2 and the second becomes a new position.
            HashSet<FA02_Bestellung_Positionen> updated = new HashSet<FA02_Bestellung_Positionen>();
            // For example, positions 1, 2 and 5 give 6 for the first new position; an order
            // without positions starts at 1.
            int nextPosNr = positions.Count == 0 ? 1 : positions.Max(m => m.PosNr) + 1;

            foreach (OrderItem item in basket.Order.OrderItem)
            {
                FA02_Bestellung_Positionen position = null;
                int posNr;
                // The reference is the PosNr that CreateBasket sent, so " 3 " matches position 3.
                // A missing or non-numeric reference leads to a new position.
                if (!Guard.CheckIsNull(item.RefItems) && int.TryParse((item.RefItems.Customer ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out posNr))
                    position = positions.FirstOrDefault(m => m.PosNr == posNr && !updated.Contains(m));

                if (Guard.CheckIsNull(position))
                {
                    position = new FA02_Bestellung_Positionen(dataSession) { PosNr = nextPosNr++ };
                    order.Positionen.Add(position);
                    log.Info(string.Format("Bestellung '{0}': neue Position {1} ({2}) aus dem Shop.", OrderNumber, position.PosNr, item.ArtNo));
                }
                // New positions are added too, which keeps the set equal to every position written
                // in this run.
                updated.Add(position);
                WritePosition(item, position);
            }

            // Positions that the returned basket no longer contains are left as they are; nothing
            // is deleted.
            instance.State = IDSInstanceState.Processed;
            dataSession.CommitChanges();
            log.Info(string.Format("IDS-Warenkorb für Bestellung '{0}' verarbeitet, {1} Positionen.", OrderNumber, basket.Order.OrderItem.Count));
        }

        /// <summary>
        /// Stops the listener before releasing the session. Changes not committed by then are not
        /// written by Dispose.
        /// </summary>
        public void Dispose()
        {
            if (!Guard.CheckIsNull(hookServer))
            {
                hookServer.Stop();
                hookServer = null;
            }
            dataSession.Dispose();
        }

        private I_VendorInterfaceData FindVendorData()
        {
            // Without ordering, FirstOrDefault takes whichever row the query returns first if a
            // vendor has several interface records.
            return dataSession.Query<I_VendorInterfaceData>()
                .FirstOrDefault(m => m.Vendor != null && m.Vendor.AdressenNr == vendorNumber);
        }

        private static int GetHookPort()
        {
            string setting = ConfigurationManager.AppSettings[HookPortSettingName];
            return Guard.CheckIsNullOrWhiteSpace(setting) ? DefaultHookPort : int.Parse(setting, CultureInfo.InvariantCulture);
        }

        private static string FormField(string name, string value)
        {
            // EscapeDataString percent-encodes reserved characters, e.g. "a b&c" becomes
            // "a%20b%26c". A null value gives an empty field such as "kndnr=".
            return name + "=" + Uri.EscapeDataString(value ?? "");
        }

        /// <summary>
        /// Only the values the shop sent overwrite the position; absent or blank ones keep the old
        /// values. For example, OfferPrice 25.00 with PriceBasis 100 gives Einzelpreis 0.25, and
        /// without a positive PriceBasis the OfferPrice is taken as it is.
        /// </summary>
        private static void WritePosition(OrderItem item, FA02_Bestellung_Positionen position)
        {
            // Shop errors and notes are only logged; the item is still written into the position.
            if (item.FehlercodeSpecified || !Guard.CheckIsNullOrWhiteSpace(item.Fehlertext))
                log.Warn(string.Format("Position {0} ({1}): Fehler {2} vom Shop: {3}", position.PosNr, item.ArtNo, item.Fehlercode, item.Fehlertext));
            if (!Guard.CheckIsNullOrWhiteSpace(item.Hinweis))
                log.Info(string.Format("Position {0} ({1}): Hinweis vom Shop: {2}", position.PosNr, item.ArtNo, item.Hinweis));

            if (!Guard.CheckIsNullOrWhiteSpace(item.ArtNo))
                position.ArtikelNr = item.ArtNo.Trim();
            if (item.QtySpecified)
                position.Menge = item.Qty;
            if (!Guard.CheckIsNullOrWhiteSpace(item.QU))
                position.Mengeneinheit = item.QU.Trim();
            if (!Guard.CheckIsNullOrWhiteSpace(item.Kurztext))
                position.Text1 = item.Kurztext.Length > Text1Length ? item.Kurztext.Substring(0, Text1Length) : item.Kurztext;
            if (!Guard.CheckIsNullOrWhiteSpace(item.Langtext))
                position.Text2 = item.Langtext;
            // OfferPrice gilt für PriceBasis Einheiten.
            if (item.OfferPriceSpecified)
                position.Einzelpreis = item.PriceBasisSpecified && item.PriceBasis > 0 ? item.OfferPrice / item.PriceBasis : item.OfferPrice;
            // NetPrice is copied as given, without dividing by PriceBasis.
            if (item.NetPriceSpecified)
                position.Nettopreis = item.NetPrice;
        }

        /// <summary>
        /// The order as Warenkorb 1.3 XML (UTF-8).
        /// </summary>
        private string CreateBasket()
        {
            // One timestamp, so that Date and Time describe the same moment.
            DateTime now = DateTime.Now;
            Warenkorb basket = new Warenkorb
            {
                WarenkorbInfo = new WarenkorbInfo
                {
                    Date = now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Time = now.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                    Version = typeWarenkorbInfoVersion.Item13.ToXmlEnumName()
                },
                Order = new Order
                {
                    OrderInfo = new OrderInfo
                    {
                        ModeOfShipment = typeOrderInfoModeOfShipment.Lieferung,
                        ZusatzText = Guard.CheckIsNullOrWhiteSpace(AddInfo.AdditionalText) ? null : AddInfo.AdditionalText,
                        Kommission = Guard.CheckIsNullOrWhiteSpace(order.Kundenauftragstext) ? null : order.Kundenauftragstext
                    },
                    CustomerInfo = new Party { IDNo = vendorData.VendorCustomerNumber }
                }
            };

            // XmlSerializer writes DeliveryDate only when DeliveryDateSpecified is true. The time
            // of day is dropped.
            if (order.Lieferdatum.HasValue)
            {
                basket.Order.OrderInfo.DeliveryDate = order.Lieferdatum.Value.Date;
                basket.Order.OrderInfo.DeliveryDateSpecified = true;
            }

            if (AddInfo.HasAddress)
            {
                basket.Order.DeliveryPlaceInfo = new Party
                {
                    Address = new Address
                    {
                        Name1 = AddInfo.Name1,
                        Name2 = AddInfo.Name2,
                        Name3 = AddInfo.Name3,
                        Name4 = AddInfo.Name4,
                        Street = AddInfo.Street,
                        PCode = AddInfo.PCode,
                        City = AddInfo.City,
                        Country = AddInfo.Country,
                        ILN = AddInfo.ILN,
                        Contact = AddInfo.Contact,
                        Phone = AddInfo.Phone,
                        Fax = AddInfo.Fax,
                        Email = AddInfo.Email
                    }
                };
            }

            // Each position carries its PosNr as the customer reference, which ProcessResponse
            // uses to find the position again. Prices are not sent.
            foreach (FA02_Position position in order.GetPositions())
            {
                basket.Order.OrderItem.Add(new OrderItem
                {
                    RefItems = new RefItems { Customer = position.PosNr.ToString(CultureInfo.InvariantCulture) },
                    ArtNo = position.ArtikelNr,
                    Qty = position.Menge,
                    QtySpecified = true,
                    QU = position.Mengeneinheit,
                    Kurztext = position.Text1
                });
            }

            // Mapping the Warenkorb namespace to the empty prefix writes it as the default
            // namespace, so the elements carry no prefix.
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", WarenkorbNamespace.Value);
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte order mark, so the decoded string below
                // starts directly with the XML declaration.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    new XmlSerializer(typeof(Warenkorb)).Serialize(writer, basket, namespaces);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Reads a returned basket tolerantly: with or without the Warenkorb namespace, any
        /// version; empty elements are skipped.
        /// </summary>
        internal static Warenkorb ReadBasket(string xml)
        {
            // An XML declaration must be the very first text, so leading whitespace or a BOM
            // character would make XDocument.Parse fail.
            XDocument document = XDocument.Parse(xml.Trim().TrimStart('\uFEFF'));
            // Only the local name is checked, so a Warenkorb root in any namespace, or in none, is
            // accepted.
            if (document.Root.Name.LocalName != "Warenkorb")
                throw new Exception("Das Wurzelelement ist nicht 'Warenkorb', sondern '" + document.Root.Name.LocalName + "'.");

            XNamespace ns = WarenkorbNamespace.Value;
            // Moves every element into the Warenkorb namespace and drops the xmlns declarations,
            // which would otherwise disagree with the renamed elements.
            foreach (XElement element in document.Root.DescendantsAndSelf())
            {
                element.Name = ns + element.Name.LocalName;
                element.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            }
            // Removes leaf elements whose text is blank, e.g. an empty Qty, which XmlSerializer
            // could not read as a number. ToList is needed because the elements are removed while
            // the query runs over them.
            document.Root.Descendants().Where(e => !e.HasElements && Guard.CheckIsNullOrWhiteSpace(e.Value)).ToList().ForEach(e => e.Remove());

            Warenkorb basket;
            using (XmlReader reader = document.CreateReader())
                basket = (Warenkorb)new XmlSerializer(typeof(Warenkorb)).Deserialize(reader);
            // These guarantees let ProcessResponse iterate without null checks; a basket without
            // items is then processed with zero positions.
            if (Guard.CheckIsNull(basket.Order))
                basket.Order = new Order();
            if (Guard.CheckIsNull(basket.Order.OrderItem))
                basket.Order.OrderItem = new List<OrderItem>();
            return basket;
        }
    }
}
