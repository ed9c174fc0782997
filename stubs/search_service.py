#!/usr/bin/env python3
"""Stand-in for the SOAP search web service that the library's proxy calls; the real service is
gone. It answers the proxy's operations (SOAP 1.1, RPC style, SOAP encoding) from the catalogue in
catalog.json beside it, on 127.0.0.1.

    python3 stubs/search_service.py [port]      (port 4321 when none is given)
"""
import json
import os
import itertools
import re
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

ENV = "http://schemas.xmlsoap.org/soap/envelope/"
ENC = "http://schemas.xmlsoap.org/soap/encoding/"
XSI = "http://www.w3.org/2001/XMLSchema-instance"
NS = "http://soap.amazon.com"

# The reply types: their fields in wire order, "name" being a string and "name:Type" another type.
TYPES = {name: [(f.split(":") + ["string"])[:2] for f in fields.split()] for name, fields in {
    "ProductInfo": "TotalResults ListName Details:Details[]",
    "Details": "Asin ProductName Catalog OurPrice Manufacturer Authors:string[] Artists:string[] "
               "Starring:string[] Directors:string[] BrowseList:BrowseNode[] KeyPhrases:KeyPhrase[] "
               "Tracks:Track[] Reviews:CustomerReview[] Variations:Variation[] "
               "FeaturedProducts:FeaturedProduct[] ThirdPartyProductInfo:ThirdPartyProductDetails[]",
    "BrowseNode": "BrowseId BrowseName",
    "KeyPhrase": "Phrase",
    "Track": "TrackName",
    "CustomerReview": "Rating Summary",
    "Variation": "Asin ProductName",
    "FeaturedProduct": "Asin Comment",
    "ThirdPartyProductDetails": "ExchangeId SellerId OfferingPrice",
    "ProductLine": "Mode ProductInfo:ProductInfo",
    "ListingProductDetails": "ExchangeId ExchangeAsin ExchangeTitle ExchangePrice ExchangeSellerId",
    "MarketplaceSearch": "MarketplaceSearchDetails:MarketplaceSearchDetails[]",
    "MarketplaceSearchDetails": "ExchangeId ExchangeTitle ExchangePrice",
    "SellerSearch": "SellerSearchDetails:SellerSearchDetails[]",
    "SellerSearchDetails": "ExchangeId ExchangeTitle ExchangePrice",
    "SellerProfile": "SellerProfileDetails:SellerProfileDetails[]",
    "SellerProfileDetails": "SellerNickname OverallFeedbackRating NumberOfFeedback Feedback:Feedback[]",
    "Feedback": "FeedbackRating FeedbackComments",
    "ShoppingCart": "CartId Items:Item[]",
    "Item": "ItemId Asin ProductName Quantity OurPrice",
    "GetTransactionDetailsResponse": "ShortSummaries:ShortSummary[]",
    "ShortSummary": "OrderId SellerId Total OrderItems:OrderItem[] Packages:Package[]",
    "OrderItem": "Asin Quantity Price",
    "Package": "TrackingNumber CarrierName",
}.items()}

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalog.json")) as f:
    CATALOG = json.load(f)
PRODUCTS = CATALOG["products"]
BY_ASIN = {p["Asin"]: p for p in PRODUCTS}
BY_EXCHANGE_ID = {l["ExchangeId"]: l for l in CATALOG["listings"]}
CARTS = {}
CART_LOCK = threading.Lock()
NEXT_ID = itertools.count(1)


class Fault(Exception):
    pass


def local(tag):
    return tag.rsplit("}", 1)[-1]


def decode(el, ids):
    """A request value: follows href, gives a list for an array, a dict for a struct, else text."""
    if el.get("href"):
        el = ids[el.get("href")[1:]]
    if el.get("{%s}nil" % XSI) == "true":
        return None
    if el.get("{%s}arrayType" % ENC) is not None:
        return [decode(k, ids) for k in el]
    if len(el) == 0 and el.get("id") is None:
        return el.text or ""
    return {local(k.tag): decode(k, ids) for k in el}


def encode(name, typ, value):
    if value is None:
        return ""
    if typ.endswith("[]"):
        item = typ[:-2]
        return '<%s xsi:type="SOAP-ENC:Array" SOAP-ENC:arrayType="%s:%s[%d]">%s</%s>' % (
            name, "xsd" if item == "string" else "ns", item, len(value),
            "".join(encode("item", item, v) for v in value), name)
    if typ == "string":
        return '<%s xsi:type="xsd:string">%s</%s>' % (name, escape(value), name)
    return '<%s xsi:type="ns:%s">%s</%s>' % (
        name, typ, "".join(encode(f, t, value.get(f)) for f, t in TYPES[typ]), name)


def need(req, field):
    value = (req or {}).get(field) or ""
    if not "".join(value).strip():  # a string, or an array of strings
        raise Fault("%s is empty" % field)
    return value


def has(product, field, text):
    value = product.get(field) or []
    return any(text.lower() in v.lower() for v in ([value] if isinstance(value, str) else value))


def details(product):
    offers = [{"ExchangeId": l["ExchangeId"], "SellerId": l["ExchangeSellerId"],
               "OfferingPrice": l["ExchangePrice"]}
              for l in CATALOG["listings"] if l["ExchangeAsin"] == product["Asin"]]
    return dict(product, ThirdPartyProductInfo=offers or None)


def product_info(found, list_name=None):
    return {"TotalResults": str(len(found)), "ListName": list_name,
            "Details": [details(p) for p in found]}


POWER_FIELDS = {"keywords": "ProductName", "author": "Authors", "artist": "Artists",
                "actor": "Starring", "director": "Directors", "manufacturer": "Manufacturer"}


def power_match(product, power, req):
    for term in re.split(r"\s+and\s+", power.strip(), flags=re.I):
        name, _, value = term.partition(":")
        field = POWER_FIELDS.get(name.strip().lower())
        if field is None or not has(product, field, value.strip()):
            return False
    return True


# Searches over the products: the request field searched on, and the test that a product matches.
SEARCHES = {
    "KeywordSearchRequest": ("keyword", lambda p, v, r: has(p, "ProductName", v)),
    "TextStreamSearchRequest": ("textStream", lambda p, v, r: any(
        k["Phrase"].lower() in v.lower() for k in p.get("KeyPhrases", []))),
    "PowerSearchRequest": ("power", power_match),
    "BrowseNodeSearchRequest": ("browse_node", lambda p, v, r: any(
        b["BrowseId"] == v for b in p.get("BrowseList", []))),
    "UpcSearchRequest": ("upc", lambda p, v, r: p.get("Upc") == v),
    "SkuSearchRequest": ("sku", lambda p, v, r: p.get("Skus", {}).get(r.get("merchant_id") or "") == v),
    "AuthorSearchRequest": ("author", lambda p, v, r: has(p, "Authors", v)),
    "ArtistSearchRequest": ("artist", lambda p, v, r: has(p, "Artists", v)),
    "ActorSearchRequest": ("actor", lambda p, v, r: has(p, "Starring", v)),
    "DirectorSearchRequest": ("director", lambda p, v, r: has(p, "Directors", v)),
    "ManufacturerSearchRequest": ("manufacturer", lambda p, v, r: has(p, "Manufacturer", v)),
}


def search(op, req):
    field, match = SEARCHES[op]
    value = need(req, field)
    found = [p for p in PRODUCTS if match(p, value, req)]
    mode = req.get("mode") or ""
    if mode:
        found = [p for p in found if p["Catalog"].lower() == mode.lower()]
    return product_info(found)


def asin_search(req):
    return product_info([BY_ASIN[a.strip()] for a in need(req, "asin").split(",") if a.strip() in BY_ASIN])


def similarity_search(req):
    similar = BY_ASIN.get(need(req, "asin"), {}).get("Similar", [])
    return product_info([BY_ASIN[a] for a in similar])


def list_search(lists, field):
    def answer(req):
        found = known(CATALOG[lists], need(req, field), field)
        return product_info([BY_ASIN[a] for a in found["asins"]], found["name"])
    return answer


def blended_search(req):
    words = need(req, "blended")
    lines = []
    for catalog in dict.fromkeys(p["Catalog"] for p in PRODUCTS):
        info = search("KeywordSearchRequest", {"keyword": words, "mode": catalog})
        if info["Details"]:
            lines.append({"Mode": catalog, "ProductInfo": info})
    return lines


def known(table, key, field):
    if key not in table:
        raise Fault("unknown %s" % field)
    return table[key]


def exchange_search(req):
    return known(BY_EXCHANGE_ID, need(req, "exchange_id"), "exchange_id")


def marketplace_search(req):
    words = need(req, "marketplace_search").lower()
    return {"MarketplaceSearchDetails": [l for l in CATALOG["listings"] if words in l["ExchangeTitle"].lower()]}


def seller_search(req):
    seller = need(req, "seller_id")
    known(CATALOG["sellers"], seller, "seller_id")
    return {"SellerSearchDetails": [l for l in CATALOG["listings"] if l["ExchangeSellerId"] == seller]}


def seller_profile_search(req):
    seller = known(CATALOG["sellers"], need(req, "seller_id"), "seller_id")
    return {"SellerProfileDetails": [dict(seller, NumberOfFeedback=str(len(seller["Feedback"])))]}


def cart_call(change):
    """A cart operation: change(cart, req) runs on the request's cart, and the cart is answered."""
    def answer(req):
        with CART_LOCK:
            cart = known(CARTS, need(req, "CartId"), "CartId")
            change(cart, req)
            return cart
    return answer


def add_items(req):
    with CART_LOCK:
        cart_id = req.get("CartId") or ""
        cart = known(CARTS, cart_id, "CartId") if cart_id else {"CartId": str(next(NEXT_ID)), "Items": []}
        adds = [(known(BY_ASIN, add.get("Asin"), "Asin"), add) for add in req.get("Items") or []]
        for product, add in adds:
            item = next((i for i in cart["Items"] if i["Asin"] == product["Asin"]), None)
            if item is None:
                item = {"ItemId": str(next(NEXT_ID)), "Asin": product["Asin"], "ProductName": product["ProductName"],
                        "Quantity": "0", "OurPrice": product["OurPrice"]}
                cart["Items"].append(item)
            item["Quantity"] = str(int(item["Quantity"]) + int(add.get("Quantity")))
        CARTS[cart["CartId"]] = cart
        return cart


def modify_items(cart, req):
    for change in req.get("Items") or []:
        for item in cart["Items"]:
            if item["ItemId"] == change.get("ItemId"):
                item["Quantity"] = str(int(change.get("Quantity")))
    cart["Items"] = [i for i in cart["Items"] if i["Quantity"] != "0"]


def remove_items(cart, req):
    cart["Items"] = [i for i in cart["Items"] if i["ItemId"] not in (req.get("Items") or [])]


def transaction_details(req):
    wanted = need(req, "OrderIds")
    return {"ShortSummaries": [o for o in CATALOG["orders"] if o["OrderId"] in wanted]}


# Each operation: its handler, and the name and type of its reply element.
OPERATIONS = {op: (lambda req, op=op: search(op, req), "return", "ProductInfo") for op in SEARCHES}
OPERATIONS.update({
    "AsinSearchRequest": (asin_search, "return", "ProductInfo"),
    "SimilaritySearchRequest": (similarity_search, "return", "ProductInfo"),
    "ListManiaSearchRequest": (list_search("listmania", "lm_id"), "return", "ProductInfo"),
    "WishlistSearchRequest": (list_search("wishlists", "wishlist_id"), "return", "ProductInfo"),
    "BlendedSearchRequest": (blended_search, "return", "ProductLine[]"),
    "ExchangeSearchRequest": (exchange_search, "return", "ListingProductDetails"),
    "MarketplaceSearchRequest": (marketplace_search, "return", "MarketplaceSearch"),
    "SellerSearchRequest": (seller_search, "return", "SellerSearch"),
    "SellerProfileSearchRequest": (seller_profile_search, "return", "SellerProfile"),
    "AddShoppingCartItemsRequest": (add_items, "ShoppingCart", "ShoppingCart"),
    "GetShoppingCartRequest": (cart_call(lambda cart, req: None), "ShoppingCart", "ShoppingCart"),
    "ModifyShoppingCartItemsRequest": (cart_call(modify_items), "ShoppingCart", "ShoppingCart"),
    "RemoveShoppingCartItemsRequest": (cart_call(remove_items), "ShoppingCart", "ShoppingCart"),
    "ClearShoppingCartRequest": (cart_call(lambda cart, req: cart["Items"].clear()), "ShoppingCart", "ShoppingCart"),
    "GetTransactionDetailsRequest": (transaction_details, "GetTransactionDetailsResponse", "GetTransactionDetailsResponse"),
})


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><SOAP-ENV:Envelope xmlns:SOAP-ENV="%s" '
            'xmlns:SOAP-ENC="%s" xmlns:xsi="%s" xmlns:xsd="http://www.w3.org/2001/XMLSchema" '
            'xmlns:ns="%s" SOAP-ENV:encodingStyle="%s"><SOAP-ENV:Body>%s</SOAP-ENV:Body>'
            '</SOAP-ENV:Envelope>' % (ENV, ENC, XSI, NS, ENC, body))


def answer(xml):
    """The HTTP status and SOAP envelope that answer one request."""
    body = ET.fromstring(xml).find("{%s}Body" % ENV)
    ids = {el.get("id"): el for el in body.iter() if el.get("id") is not None}
    call = next(el for el in body if el.get("id") is None)
    op = local(call.tag)
    try:
        if op not in OPERATIONS:
            raise Fault("unknown operation %s" % op)
        handler, name, typ = OPERATIONS[op]
        req = decode(call[0], ids) if len(call) else None
        return 200, envelope('<ns:%sResponse>%s</ns:%sResponse>' % (op, encode(name, typ, handler(req)), op))
    except Fault as fault:
        return 500, envelope('<SOAP-ENV:Fault><faultcode xsi:type="xsd:QName">SOAP-ENV:Client</faultcode>'
                             '<faultstring xsi:type="xsd:string">%s</faultstring><detail/></SOAP-ENV:Fault>'
                             % escape(str(fault)))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        status, reply = answer(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        data = reply.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 4321
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
