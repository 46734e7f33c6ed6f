# Stand-in for a wholesaler's IDS shop (not a real shop): answers the IDS basket request (action WKS).
"""Usage: python3 ids_shop.py PORT   (listens on 127.0.0.1:PORT)

The shop takes the IDS form POST (action, kndnr, name_kunde, pw_kunde, hookurl, version,
warenkorb), prices the sent basket from a small catalogue and answers, as a shop page in the
user's browser does, with an HTML form (method post, action = hookurl) that holds the return
basket in the textarea "warenkorb". Submitting that form hands the basket back.
"""
import datetime
import html
import sys
import xml.etree.ElementTree as ET
from decimal import Decimal, ROUND_HALF_UP
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

NS = "http://www.itek.de/Shop-Anbindung/Warenkorb/"

# Catalogue by article number: short text, long text, list price (OfferPrice) for PriceBasis
# units, PriceBasis, customer discount in per cent, VAT, and an accessory the shop adds to the
# basket (article number, quantity) or None.
CATALOGUE = {
    "100200": ("Installationskabel 3x1,5 mm2", "Mantelleitung 3x1,5 mm2, grau, Ring 100 m",
               Decimal("98.00"), Decimal("100"), Decimal("10"), Decimal("19.00"), None),
    "100210": ("Installationskabel 5x2,5 mm2", "Mantelleitung 5x2,5 mm2, grau, Ring 50 m",
               Decimal("215.00"), Decimal("100"), Decimal("10"), Decimal("19.00"), None),
    "300400": ("Abzweigdose AP 85x85", "Aufputz-Abzweigdose 85x85 mm, IP54, grau",
               Decimal("2.40"), Decimal("1"), Decimal("15"), Decimal("19.00"), ("300410", Decimal("1"))),
    "300410": ("Klemmen-Set 5-polig", "Verbindungsklemmen 5x2,5 mm2, Beutel mit 10 Stueck",
               Decimal("6.90"), Decimal("1"), Decimal("15"), Decimal("19.00"), None),
    "500100": ("Schalter Aus/Wechsel UP", "Unterputz-Wechselschalter, reinweiss",
               Decimal("4.80"), Decimal("1"), Decimal("20"), Decimal("19.00"), None),
}

def q(tag):
    return "{%s}%s" % (NS, tag)


def local(tag):
    return tag.rsplit("}", 1)[-1]


def child(element, name):
    """First child with the local name, with or without namespace."""
    if element is None:
        return None
    for c in element:
        if local(c.tag) == name:
            return c
    return None


def text(element, name, default=""):
    c = child(element, name)
    return c.text.strip() if c is not None and c.text is not None else default


def money(value):
    return str(value.quantize(Decimal("0.0001"), rounding=ROUND_HALF_UP))


def add(parent, name, value=None):
    e = ET.SubElement(parent, q(name))
    if value is not None:
        e.text = value
    return e


def copy_into(parent, element):
    """Copies an element of the request into the return namespace."""
    e = ET.SubElement(parent, q(local(element.tag)))
    e.text = element.text
    for c in element:
        copy_into(e, c)
    return e


def build_return(request_xml):
    """The return basket: the sent positions priced from the catalogue, in their order."""
    sent = ET.fromstring(request_xml.encode("utf-8"))
    if local(sent.tag) != "Warenkorb":
        raise ValueError("Wurzelelement ist nicht Warenkorb")
    order_in = child(sent, "Order")
    if order_in is None:
        raise ValueError("Warenkorb ohne Order")

    now = datetime.datetime.now()
    root = ET.Element(q("Warenkorb"))
    info = add(root, "WarenkorbInfo")
    add(info, "Date", now.strftime("%Y-%m-%d"))
    add(info, "Time", now.strftime("%H:%M:%S"))
    add(info, "RueckgabeKZ", "Warenkorbrückgabe")
    add(info, "Version", "1.3")

    order = add(root, "Order")
    order_info = child(order_in, "OrderInfo")
    if order_info is not None:
        order_info = copy_into(order, order_info)
        if child(order_info, "Cur") is None:
            # Cur follows ModeOfShipment in the sequence.
            cur = ET.Element(q("Cur"))
            cur.text = "EUR"
            index = [local(c.tag) for c in order_info].index("ModeOfShipment") + 1 \
                if child(order_info, "ModeOfShipment") is not None else len(order_info)
            order_info.insert(index, cur)
    for name in ("CustomerInfo", "DeliveryPlaceInfo"):
        part = child(order_in, name)
        if part is not None:
            copy_into(order, part)

    supplier_no = 0
    accessories = []
    for item_in in [c for c in order_in if local(c.tag) == "OrderItem"]:
        supplier_no += 10
        art_no = text(item_in, "ArtNo")
        qty = Decimal(text(item_in, "Qty", "0") or "0")
        item = add(order, "OrderItem")
        chara = text(item_in, "ItemChara")
        add(item, "ItemChara", chara or "normal")
        refs = child(item_in, "RefItems")
        refs = copy_into(item, refs) if refs is not None else add(item, "RefItems")
        if child(refs, "Supplier") is None:
            add(refs, "Supplier", str(supplier_no))
        add(item, "ArtNo", art_no)
        add(item, "Qty", str(qty))
        add(item, "QU", text(item_in, "QU") or "PCE")
        entry = CATALOGUE.get(art_no)
        if entry is None:
            if text(item_in, "Kurztext"):
                add(item, "Kurztext", text(item_in, "Kurztext"))
            add(item, "Fehlercode", "1")
            add(item, "Fehlertext", "Artikel %s ist im Sortiment nicht vorhanden." % art_no)
            continue
        short, long_text, offer, basis, discount, vat, accessory = entry
        add(item, "Kurztext", short)
        add(item, "Langtext", long_text)
        add(item, "OfferPrice", money(offer))
        # NetPrice: customer price for the requested quantity (list price less discount).
        add(item, "NetPrice", money(offer / basis * qty * (100 - discount) / 100))
        add(item, "PriceBasis", str(basis.quantize(Decimal("0.01"))))
        add(item, "VAT", str(vat))
        if accessory is not None:
            accessories.append(accessory)

    # Accessories the shop suggests come back as further items without a customer reference.
    for art_no, qty in accessories:
        supplier_no += 10
        short, long_text, offer, basis, discount, vat, _ = CATALOGUE[art_no]
        item = add(order, "OrderItem")
        add(item, "ItemChara", "normal")
        refs = add(item, "RefItems")
        add(refs, "Supplier", str(supplier_no))
        add(item, "ArtNo", art_no)
        add(item, "Qty", str(qty))
        add(item, "QU", "PCE")
        add(item, "Kurztext", short)
        add(item, "Langtext", long_text)
        add(item, "OfferPrice", money(offer))
        add(item, "NetPrice", money(offer / basis * qty * (100 - discount) / 100))
        add(item, "PriceBasis", str(basis.quantize(Decimal("0.01"))))
        add(item, "VAT", str(vat))

    ET.register_namespace("", NS)
    return '<?xml version="1.0" encoding="UTF-8"?>\n' + ET.tostring(root, encoding="unicode")


def page(title, body):
    return ("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>%s</title></head>\n"
            "<body><h1>%s</h1>\n%s\n</body></html>\n" % (html.escape(title), html.escape(title), body))


class Handler(BaseHTTPRequestHandler):
    server_version = "IDSShopStandIn/1.0"

    def answer(self, status, content):
        data = content.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def error(self, message):
        self.answer(400, page("Fehler beim Shop-Aufruf", "<p>%s</p>" % html.escape(message)))

    def do_GET(self):
        self.answer(200, page("IDS-Shop (Stand-in)", "<p>Der Warenkorb wird per POST (action=WKS) übergeben.</p>"))

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("utf-8", errors="replace")
        content_type = (self.headers.get("Content-Type") or "").split(";")[0].strip().lower()
        if content_type not in ("", "application/x-www-form-urlencoded"):
            return self.error("Nicht unterstützter Content-Type: %s" % content_type)
        # Login fields may also come in the query (shops accept both).
        fields = parse_qs(urlsplit(self.path).query, keep_blank_values=True)
        fields.update(parse_qs(body, keep_blank_values=True, encoding="utf-8"))
        field = lambda name: (fields.get(name) or [""])[0]

        if field("action") != "WKS":
            return self.error("Unbekannte oder fehlende Aktion '%s'; dieser Shop kennt nur WKS." % field("action"))
        missing = [n for n in ("kndnr", "name_kunde", "pw_kunde", "hookurl") if not field(n).strip()]
        if missing:
            return self.error("Es fehlen die Felder: %s." % ", ".join(missing))
        hookurl = field("hookurl")
        if not hookurl.startswith(("http://", "https://")):
            return self.error("Die hookurl ist keine http-Adresse.")
        if not field("warenkorb").strip():
            return self.error("Es wurde kein Warenkorb übergeben.")
        try:
            basket = build_return(field("warenkorb"))
        except (ET.ParseError, ValueError, ArithmeticError) as e:
            return self.error("Der Warenkorb ist ungültig: %s" % e)

        body = (
            "<p>Kunde %s, Benutzer %s, Schnittstellenversion %s.</p>\n"
            "<form method=\"post\" action=\"%s\" accept-charset=\"utf-8\">\n"
            "<textarea name=\"warenkorb\" rows=\"20\" cols=\"100\" readonly>%s</textarea>\n"
            "<p><input type=\"submit\" value=\"Warenkorb an die Handwerkersoftware übergeben\"></p>\n"
            "</form>" % (html.escape(field("kndnr")), html.escape(field("name_kunde")),
                         html.escape(field("version") or "?"), html.escape(hookurl, quote=True),
                         html.escape(basket)))
        self.answer(200, page("Warenkorb", body))


def main():
    if len(sys.argv) != 2:
        sys.exit("usage: ids_shop.py PORT")
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
