# Stand-in for the Torsavex games server, NOT the real one: a small local simulation for tests.
"""Serves the games API (XML over HTTPS, Basic auth) on 127.0.0.1 from in-memory state.

Python 3 standard library only. Every channel runs games on a wall-clock timer that is worked
out whenever a request comes in (no background thread): round n is ACTIVE for --open-seconds,
then SUSPENDED for --suspend-seconds, then round n+1 deals more cards. After the last round's
betting window one live selection per market is drawn at random as Winner (no hand is judged),
markets show SETTLED for --suspend-seconds, matched bets settle, unmatched bets lapse, and a new
game starts with a fresh deck and new market and selection ids.

    python3 games_server.py [--port 8443] [--accounts accounts.csv] [--open-seconds 12]
                            [--suspend-seconds 3] [--seed N] [--verbose]
"""
import argparse
import base64
import csv
import os
import random
import re
import ssl
import threading
import time
import traceback
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from types import SimpleNamespace as Obj
from urllib.parse import parse_qs, urlsplit
from xml.sax.saxutils import escape, quoteattr

XMLNS = "urn:torsavex:games:api:v1"
HERE = os.path.dirname(os.path.abspath(__file__))
LIQUIDITY = 50.0          # stake shown as available at the best prices, before other users' offers
PRICE_STEP = 0.1          # best lay price = best back price + this
COMMISSION_RATE = 5.0     # shown on every market; the stand-in charges no commission
EXPOSURE_LIMIT = 5000.0   # shown in the account snapshot and enforced on placing and editing
ELIMINATE_CHANCE = 0.3    # per market at each round change, while more than 2 selections live
HANDS = ["Hand %d" % i for i in range(1, 5)]
UNMATCHED = "UnmatchedOrPartiallyMatchedAndStillOpen"

# id, name, gameType, rounds, selection names of each market in order
CHANNEL_SHAPES = [
    (1, "Texas Hold'em", "POKER", 5, [HANDS]),
    (2, "Omaha Poker", "OMAHA_POKER", 5, [HANDS, ["Full House or Better", "Flush", "Straight",
                                                  "Three of a Kind", "Two Pairs or Worse"]]),
    (3, "Hi Lo", "HILO", 13, [["Card %d or further" % i for i in range(1, 11)] + ["Card 11"],
                              ["Run of 2", "Run of 3", "Run of 4", "No Aces", "No Pictures"]]),
    (4, "Blackjack", "BLACKJACK", 4, [HANDS]),
    (5, "Baccarat", "BACCARAT", 3, [["Player", "Banker", "Tie"]]),
]

CFG = Obj(open=12.0, suspend=3.0, verbose=False)
LOCK = threading.Lock()
ACCOUNTS = {}             # username -> account
CHANNELS = {}             # id -> channel
BETS = []                 # open (unsettled) bets of all users, in placement order
IDS = {"bet": 0, "market": 100, "selection": 1000}


# ---------- XML output ----------

def num(x):
    """A double printed plainly: 10, 2.5, 0.33 (money and prices to 2 decimals)."""
    x = round(float(x), 2) + 0.0
    return "%d" % x if x.is_integer() else repr(x)


def iso(t):
    return datetime.fromtimestamp(t).strftime("%Y-%m-%dT%H:%M:%S")


def el(tag, *kids, **attrs):
    a = "".join(" %s=%s" % (k, quoteattr(str(v))) for k, v in attrs.items())
    inner = "".join(kids)
    return "<%s%s>%s</%s>" % (tag, a, inner, tag) if inner else "<%s%s/>" % (tag, a)


def tx(tag, value):
    return el(tag, escape(value) if isinstance(value, str) else num(value))


# ---------- games ----------

def next_id(kind):
    IDS[kind] += 1
    return IDS[kind]


def new_game(ch, start):
    ch.game = Obj(start=start, deck=random.sample(range(52), 52), round=1, settled=False,
                  markets=[Obj(id=next_id("market"),
                               sels=[Obj(id=next_id("selection"), name=n, status="ACTIVE", matched=0.0)
                                     for n in names])
                           for names in ch.market_names])


def cards(deck, first, count, shown):
    return [str(deck[first + i]) if i < shown else "99" for i in range(count)]


def game_data(kind, deck, r):
    """(description, card values) of each gameData object as dealt by round r."""
    if kind in ("POKER", "OMAHA_POKER"):
        n = 2 if kind == "POKER" else 4
        board = 0 if r < 3 else r
        return [(HANDS[i], cards(deck, n * i, n, n)) for i in range(4)] + [("Community", cards(deck, 4 * n, 5, board))]
    if kind == "HILO":
        return [("Cards", [str(c) for c in deck[:r]])]
    if kind == "BLACKJACK":
        return [(HANDS[i], cards(deck, 5 * i, 5, r + 1)) for i in range(4)] + [("Dealer", cards(deck, 20, 5, r))]
    return [("Player", cards(deck, 0, 3, 2 + (r >= 2))), ("Banker", cards(deck, 3, 3, 2 + (r >= 3)))]


def status(ch, now):
    """(round, bettingWindowPercentageComplete, market status) of the channel's current game."""
    g = ch.game
    if g.settled:
        return g.round, 100, "SETTLED"
    into = now - g.start - (g.round - 1) * (CFG.open + CFG.suspend)
    if into < CFG.open:
        return g.round, int(into * 100 / CFG.open), "ACTIVE"
    return g.round, 100, "SUSPENDED"


def advance(now):
    """Brings every channel up to wall-clock time: round changes, settlement, new games."""
    per = CFG.open + CFG.suspend
    for ch in CHANNELS.values():
        while True:
            g = ch.game
            t, end = now - g.start, ch.rounds * per
            while g.round < min(int(t // per) + 1, ch.rounds):
                g.round += 1
                new_round(ch)
            if t >= end - CFG.suspend and not g.settled:
                settle(ch, g.start + end - CFG.suspend)
            if t < end:
                break
            new_game(ch, g.start + end if t < 2 * end else now)


def new_round(ch):
    for m in ch.game.markets:
        live = [s for s in m.sels if s.status == "ACTIVE"]
        if len(live) > 2 and random.random() < ELIMINATE_CHANCE:
            random.choice(live).status = "Eliminated"
    for b in BETS:
        if b.ch is ch and not b.matched:
            try_match(b)


def prices(m, s):
    """(best back, best lay) of a live selection: fair price = number of live selections."""
    if s.status != "ACTIVE":
        return None
    back = round(float(sum(x.status == "ACTIVE" for x in m.sels)), 2)
    return back, round(back + PRICE_STEP, 2)


def try_match(b):
    p = prices(b.m, b.s)
    if p and (b.price <= p[0] + 1e-9 if b.side == "Back" else b.price >= p[1] - 1e-9):
        b.matched = True
        b.s.matched += b.size


def settle(ch, t):
    g = ch.game
    g.settled = True
    for m in g.markets:
        winner = random.choice([s for s in m.sels if s.status == "ACTIVE"] or m.sels)
        for s in m.sels:
            s.status = "Winner" if s is winner else "Eliminated"
    for b in [b for b in BETS if b.ch is ch]:
        if not b.matched:
            continue                      # unmatched bets lapse
        won = b.s.status == "Winner"
        if b.side == "Back":
            pnl = b.size * (b.price - 1) if won else -b.size
        else:
            pnl = -b.size * (b.price - 1) if won else b.size
        a, pnl = b.user, round(pnl, 2)
        a.games = round(a.games + pnl, 2)
        a.history.append(Obj(bet=b, settled=t, pnl=pnl))
        a.statement.append(Obj(bet=b, placed=b.placed, settled=t, amount=pnl, balance=a.games))
    BETS[:] = [b for b in BETS if b.ch is not ch]


# ---------- accounts and bets ----------

def liability(side, price, size):
    return size if side == "Back" else size * (price - 1)


def exposure(a):
    return sum(liability(b.side, b.price, b.size) for b in BETS if b.user is a)


def available(a):
    e = exposure(a)
    return min(a.games - e, EXPOSURE_LIMIT - e)


def fnum(s):
    try:
        x = float(s)
    except (TypeError, ValueError):
        return None
    return x if x == x and abs(x) != float("inf") else None


def find_market(mid):
    for ch in CHANNELS.values():
        for m in ch.game.markets:
            if m.id == mid:
                return ch, m
    return None, None


def place(a, ch, m, active, sid, f, now):
    if not active:
        return 0, "MarketNotActive"
    s = next((s for s in m.sels if s.id == sid), None)
    side, price, size = f.get("bidType"), fnum(f.get("price")), fnum(f.get("size"))
    if not s or not prices(m, s) or side not in ("Back", "Lay") or not price or price <= 1 or not size or size <= 0:
        return 0, "InvalidBet"
    if liability(side, price, size) > available(a) + 1e-9:
        return 0, "InsufficientFunds"
    b = Obj(id=next_id("bet"), user=a, ch=ch, m=m, s=s, side=side, price=price, size=size, placed=now, matched=False)
    BETS.append(b)
    try_match(b)
    return b.id, "Success"


def edit(a, m, active, sid, f):
    price = fnum(f.get("price"))
    b = next((b for b in BETS if b.user is a and b.m is m and b.s.id == sid and not b.matched
              and b.side == f.get("bidType") and price is not None and abs(b.price - price) < 1e-9), None)
    if not b:
        return 0, "BetNotOpen"
    if not active:
        return b.id, "MarketNotActive"
    new_price, new_size = fnum(f.get("newPrice")), fnum(f.get("newUnmatchedSize"))
    if not new_price or new_price <= 1 or not new_size or new_size <= 0:
        return b.id, "InvalidBet"
    extra = liability(b.side, new_price, new_size) - liability(b.side, b.price, b.size)
    if extra > available(a) + 1e-9:
        return b.id, "InsufficientFunds"
    b.price, b.size = new_price, new_size
    try_match(b)
    return b.id, "Success"


def cancel(a, bet_id):
    b = next((b for b in BETS if b.id == bet_id and b.user is a), None)
    if not b or b.matched:
        return bet_id, "BetNotOpen"
    BETS.remove(b)
    return bet_id, "Cancelled"


# ---------- endpoints: each returns the XML document ----------

def account_snapshot(a, q, body, now):
    e = exposure(a)
    return el("accountSnapshot", tx("exposureLimit", EXPOSURE_LIMIT), tx("availableToBetBalance", a.games - e),
              tx("availableToTransferOut", a.games - e), tx("torsavexGamesBalance", a.games),
              tx("currentExposure", e), tx("retainedCommission", a.commission), currency=a.currency, xmlns=XMLNS)


def account_torsavex(a, q, body, now):
    return el("torsavexAvailableBalance", tx("availableToTransferIn", a.main), currency=a.currency, xmlns=XMLNS)


def transfer(a, q, body, now):
    amount, currency = fnum(q.get("amount")), q.get("currency")
    amount = round(amount, 2) if amount is not None else 0
    if not amount or (currency and currency != a.currency):
        msg = "unknown"
    elif amount > a.main + 1e-9 or -amount > a.games - exposure(a) + 1e-9:
        msg = "insufficientFunds"
    else:
        a.main, a.games = round(a.main - amount, 2), round(a.games + amount, 2)
        a.statement.append(Obj(bet=None, placed=now, settled=now, amount=amount, balance=a.games))
        msg = "ok"
    return el("responseTransferOrder", tx("message", msg), xmlns=XMLNS)


def channel_landing(a, q, body, now):
    return el("channelLanding", *[el("channel", tx("name", ch.name), tx("gameType", ch.kind), id=ch.id)
                                  for ch in CHANNELS.values()], xmlns=XMLNS)


def selection_xml(a, m, s):
    p, back, lay = prices(m, s), "", ""
    if p:
        offers = [b for b in BETS if b.s is s and not b.matched and b.user is not a]
        back = el("price", num(p[0]), amountUnmatched=num(
            LIQUIDITY + sum(b.size for b in offers if b.side == "Lay" and abs(b.price - p[0]) < 1e-9)))
        lay = el("price", num(p[1]), amountUnmatched=num(
            LIQUIDITY + sum(b.size for b in offers if b.side == "Back" and abs(b.price - p[1]) < 1e-9)))
    return el("selection", tx("name", s.name), tx("status", s.status), tx("amountMatched", s.matched),
              el("bestAvailableToBackPrices", back), el("bestAvailableToLayPrices", lay), id=s.id)


def channel_snapshot(a, ch, now):
    g = ch.game
    rnd, pct, mstatus = status(ch, now)
    data = "".join(el("object", tx("description", d), *[el("property", value=v) for v in vals])
                   for d, vals in game_data(ch.kind, g.deck, rnd))
    markets = "".join(el("market", tx("status", mstatus), tx("commissionRate", COMMISSION_RATE),
                         el("selections", *[selection_xml(a, m, s) for s in m.sels]), id=m.id)
                      for m in g.markets)
    game = el("game", tx("round", rnd), tx("bettingWindowPercentageComplete", pct),
              el("gameData", data), el("markets", markets))
    return el("channelSnapshot", el("channel", tx("name", ch.name), game, id=ch.id), xmlns=XMLNS)


def bet_snapshot(a, q, body, now):
    wanted = set((q.get("status") or "Matched," + UNMATCHED).replace(" ", "").split(","))
    cid = q.get("channelId")
    items = sorted((b for b in BETS if b.user is a and (cid is None or str(b.ch.id) == cid)
                    and ("Matched" if b.matched else UNMATCHED) in wanted), key=lambda b: (b.placed, b.id))
    return el("betSnapshot", *[el("betSnapshotItem", tx("bidType", b.side), tx("price", b.price), tx("size", b.size),
                                  el("selectionReference", tx("selectionName", b.s.name),
                                     el("marketReference", marketId=b.m.id), selectionId=b.s.id), betId=b.id)
                               for b in items], xmlns=XMLNS)


def post_bets(a, q, body, now):
    text = re.sub(r"^\s*<\?xml[^>]*\?>", "", body.decode("utf-8-sig", "replace"))
    root = ET.fromstring(text)
    try:
        mid = int(root.get("marketId") or 0)
    except ValueError:
        mid = 0
    ch, m = find_market(mid)
    active = m is not None and status(ch, now)[2] == "ACTIVE"
    results = {"betPlace": [], "betEdit": [], "betCancel": []}
    for item in root:
        tag = item.tag.split("}")[-1]
        f = {c.tag.split("}")[-1]: (c.text or "").strip() for c in item}
        try:
            sid = int(item.get("selectionId") or item.get("betId") or 0)
        except ValueError:
            sid = 0
        if tag == "betPlace":
            results[tag].append(place(a, ch, m, active, sid, f, now))
        elif tag == "betEdit":
            results[tag].append(edit(a, m, active, sid, f))
        elif tag == "betCancel":
            results[tag].append(cancel(a, sid))
    names = {"betPlace": "betPlacementResult", "betEdit": "betEditResult", "betCancel": "betCancelResult"}
    return el("responseBetOrder", *[el(names[k], tx("resultCode", code), betId=bid)
                                    for k in names for bid, code in results[k]], xmlns=XMLNS)


def statement(a, q, body, now):
    def item(i):
        if i.bet:
            b = i.bet
            desc = el("accountStatementBetDescription", tx("channelName", b.ch.name), tx("selectionName", b.s.name),
                      tx("bidType", b.side), tx("price", b.price), tx("size", b.size))
        else:
            desc = el("accountStatementTransferDescription")
        return el("item", el("accountStatementDescription", desc), tx("placedDate", iso(i.placed)),
                  tx("settledDate", iso(i.settled)), tx("amount", i.amount), tx("balance", i.balance))
    return el("accountStatement", *[item(i) for i in a.statement], xmlns=XMLNS)


def bet_history(a, q, body, now):
    return el("betHistory", *[el("item", tx("channelName", h.bet.ch.name), tx("selectionName", h.bet.s.name),
                                 tx("bidType", h.bet.side), tx("price", h.bet.price), tx("size", h.bet.size),
                                 tx("placedDate", iso(h.bet.placed)), tx("settledDate", iso(h.settled)),
                                 tx("profitAndLoss", h.pnl), tx("status", "winner" if h.pnl > 0 else "loser"),
                                 betId=h.bet.id)
                              for h in a.history], xmlns=XMLNS)


ROUTES = {
    ("GET", "/account/snapshot"): account_snapshot,
    ("GET", "/account/torsavex"): account_torsavex,
    ("POST", "/account/transfer"): transfer,
    ("GET", "/account/statement"): statement,
    ("GET", "/channels"): channel_landing,
    ("GET", "/bets"): bet_snapshot,
    ("POST", "/bets"): post_bets,
    ("GET", "/bets/history"): bet_history,
}


# ---------- HTTP ----------

class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    timeout = 120

    def do_GET(self):
        self.serve("GET")

    def do_POST(self):
        self.serve("POST")

    def serve(self, method):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        url = urlsplit(self.path)
        path = url.path.rstrip("/") or "/"
        q = {k: v[-1] for k, v in parse_qs(url.query).items()}
        code, xml = 404, None
        with LOCK:
            now = time.time()
            a = self.account()
            channel = re.fullmatch(r"/channels/(\d+)", path)
            if a is None:
                code = 401
            elif method == "GET" and channel:
                ch = CHANNELS.get(int(channel.group(1)))
                if ch:
                    advance(now)
                    code, xml = 200, channel_snapshot(a, ch, now)
            elif (method, path) in ROUTES:
                advance(now)
                try:
                    code, xml = 200, ROUTES[method, path](a, q, body, now)
                except ET.ParseError:
                    code = 400
                except Exception:
                    code = 500
                    if CFG.verbose:
                        traceback.print_exc()
        data = ('<?xml version="1.0" encoding="utf-8"?>\n' + xml).encode("utf-8") if xml else b""
        self.send_response(code)
        if code == 401:
            self.send_header("WWW-Authenticate", 'Basic realm="games"')
        if data:
            self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def account(self):
        auth = self.headers.get("Authorization", "")
        if not auth.startswith("Basic "):
            return None
        try:
            user, _, password = base64.b64decode(auth[6:], validate=True).decode("utf-8").partition(":")
        except ValueError:
            return None
        a = ACCOUNTS.get(user)
        return a if a and a.password == password else None

    def log_message(self, fmt, *args):
        if CFG.verbose:
            super().log_message(fmt, *args)


class Server(ThreadingHTTPServer):
    def handle_error(self, request, client_address):
        if CFG.verbose:
            super().handle_error(request, client_address)


def load_accounts(path):
    with open(path, newline="", encoding="utf-8") as f:
        return {r["username"]: Obj(password=r["password"], currency=r["currency"], games=float(r["games_balance"]),
                                   main=float(r["main_balance"]), commission=0.0, statement=[], history=[])
                for r in csv.DictReader(f)}


def main():
    p = argparse.ArgumentParser(description="Stand-in games server (not the real one).")
    p.add_argument("--port", type=int, default=8443)
    p.add_argument("--accounts", default=os.path.join(HERE, "accounts.csv"))
    p.add_argument("--cert", default=os.path.join(HERE, "localhost.crt"))
    p.add_argument("--key", default=os.path.join(HERE, "localhost.key"))
    p.add_argument("--open-seconds", type=float, default=12.0, help="betting window of each round")
    p.add_argument("--suspend-seconds", type=float, default=3.0, help="pause after each round and after settling")
    p.add_argument("--seed", type=int, help="seed the random numbers (decks, eliminations, winners)")
    p.add_argument("--verbose", action="store_true", help="log requests and errors to stderr")
    args = p.parse_args()
    CFG.open, CFG.suspend, CFG.verbose = args.open_seconds, args.suspend_seconds, args.verbose
    random.seed(args.seed)
    ACCOUNTS.update(load_accounts(args.accounts))
    now = time.time()
    for cid, name, kind, rounds, market_names in CHANNEL_SHAPES:
        CHANNELS[cid] = Obj(id=cid, name=name, kind=kind, rounds=rounds, market_names=market_names)
        new_game(CHANNELS[cid], now)
    server = Server(("127.0.0.1", args.port), Handler)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(args.cert, args.key)
    server.socket = ctx.wrap_socket(server.socket, server_side=True, do_handshake_on_connect=False)
    print("listening on %d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
