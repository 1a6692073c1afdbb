#!/usr/bin/env python3
"""Stand-in for the members server (会員サイト) of the My Number cloud link, on plain HTTP on this machine:
  members/mynumber_api.php   what MyNumberAPI's MyNumberLink and DialogLogin_new post: mode=AUTH, Verify, 2pauth,
                             VerifyCheck, and the XML <root><mode>N</mode><data>…</data></root> of Lambda's MakeXMLData;
  members/mynumber_edit.php  the page MyNumberInputWebPageShow opens in a browser (?dataname=<data ID>).
The program reaches it through its own setting CloudURL (Config.setting beside the exe, used when started with DEBUGCHU).
Users, sessions (the "paid" cookie) and the stored My Number rows live in one JSON data file, made from members.json on
first start. The two-step key is "mailed" by appending the mail to <data file>.mail (and printing it on stderr).
Usage: members.py [--port 8084] [--data FILE]"""
import argparse, hashlib, html, json, os, secrets, sys, threading, time, traceback, urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

LOGIN_SECONDS, KEY_SECONDS = 3600, 1800
HERE = os.path.dirname(os.path.abspath(__file__))
lock = threading.Lock()
state = {}


def save():
    with open(args.data + ".tmp", "w", encoding="utf-8") as f:
        json.dump(state, f, ensure_ascii=False, indent=1)
    os.replace(args.data + ".tmp", args.data)


def password_ok(user, password):
    return user is not None and hashlib.sha256((user["salt"] + password).encode()).hexdigest() == user["password"]


def logged_in(paid):
    s = state["sessions"].get(paid or "")
    return s if s and time.time() - s["login"] < LOGIN_SECONDS else None


def xml_reply(root):
    return '<?xml version="1.0" encoding="UTF-8"?>' + ET.tostring(root, encoding="unicode")


def error(code, message, detail=""):
    root = ET.Element("root")
    e = ET.SubElement(root, "error")
    for tag, text in (("code", code), ("message", message), ("message_detail", detail)):
        ET.SubElement(e, tag).text = text
    return xml_reply(root)


def sign_in(userid, password, paid):
    """Checks the password; keeps the caller's session when it is this user's (a known computer), else opens one."""
    user = state["users"].get(userid)
    if not password_ok(user, password):
        return None, None
    s = state["sessions"].get(paid or "")
    if not s or s["user"] != userid:
        paid = secrets.token_hex(16)
        s = state["sessions"][paid] = {"user": userid, "verified": False, "hash": "", "key": "", "sent": 0}
    s["login"] = time.time()
    return user, paid


def auth(form, paid):
    user, paid = sign_in(form.get("userid", ""), form.get("password", ""), paid)
    if not user:
        return "NG", None
    if not user["group"]:
        return error("5", "グループが設定されていません"), paid
    root = ET.Element("root")
    ET.SubElement(root, "userPermission").text = user["edit"]
    table = ET.SubElement(ET.SubElement(root, "data"), "dataTable")
    ET.SubElement(table, "customer_id").text = user["customer_id"]
    data = state["data"].get(form.get("data_id", ""))
    if data:  # no permission element: the cloud holds nothing for this data yet
        ET.SubElement(table, "permission").text = "true" if data["customer_id"] == user["customer_id"] else "false"
    return xml_reply(root), paid


def verify(s):
    """Starts the two-step check: mails a new key to the user and answers the hash the key is sent back with."""
    s.update(hash=secrets.token_hex(16), key="%06d" % secrets.randbelow(10 ** 6), sent=time.time())
    mail = "To: %s\nSubject: 認証キー\n\n認証キー: %s\n\n" % (state["users"][s["user"]]["mail"], s["key"])
    with open(args.data + ".mail", "a", encoding="utf-8") as f:
        f.write(mail)
    sys.stderr.write(mail)
    return s["hash"]


def two_step(s, form):
    if s["key"] and form.get("hash") == s["hash"] and form.get("keyword") == s["key"] and time.time() - s["sent"] < KEY_SECONDS:
        s.update(verified=True, key="")
        return "OK"
    return "NG"


def row_xml(parent, lid, cid, row=None, err=None):
    r = ET.SubElement(parent, "mynumber")
    for tag, text in (("mynumber_id", lid), ("mynumber_id_cloud", cid), ("name", (row or {}).get("name", "")),
                      ("mynumber", (row or {}).get("mynumber", "") if err is None else ""),
                      ("deletedate", (row or {}).get("deletedate", ""))):
        ET.SubElement(r, tag).text = text
    if err:
        ET.SubElement(r, "error").text = err


def data_send(body, s):
    """The XML of MakeXMLData: mode 1 upload, 2 download, 3 read and 4 write the settings of one data file."""
    if not s or not s["verified"]:
        return "LOGIN"
    user = state["users"][s["user"]]
    req = ET.fromstring(body)
    mode, head = req.findtext("mode"), req.find("data/dataTable")
    data_id = head.findtext("data_id", "")
    data = state["data"].get(data_id)
    if data and data["customer_id"] != user["customer_id"] or mode == "1" and user["edit"] != "true":
        return error("1", "このデータへのアクセス権限がありません")
    root = ET.Element("root")
    out = ET.SubElement(root, "data")
    if mode in ("1", "4") and not data:
        data = state["data"][data_id] = {"customer_id": user["customer_id"], "lambda_islocal": ""}
    if data:
        data.update({k: head.findtext(k) for k in ("name", "product_id", "version", "lambda_islocal") if head.find(k) is not None})
    if mode == "3":
        t = ET.SubElement(out, "dataTable")
        if data:
            ET.SubElement(t, "lambda_islocal").text = data["lambda_islocal"]
    elif mode in ("1", "2"):
        table, rows = ET.SubElement(out, "mynumberTable"), state["rows"]
        sent = req.findall("data/mynumberTable/mynumber")
        if mode == "2" and not sent:  # nothing asked for: every row of this data
            sent = [ET.fromstring("<r><mynumber_id_cloud>%s</mynumber_id_cloud></r>" % c) for c, r in rows.items() if r["data_id"] == data_id]
        for r in sent:
            lid, cid = r.findtext("mynumber_id", ""), r.findtext("mynumber_id_cloud", "")
            row = rows.get(cid)
            if row and row["customer_id"] != user["customer_id"]:
                row_xml(table, lid, cid, row, "権限がありません")
            elif mode == "2":
                row_xml(table, lid, cid, row)
            else:
                if not row:
                    cid = str(state["next_id"])
                    state["next_id"] += 1
                    row = rows[cid] = {"customer_id": user["customer_id"], "data_id": data_id}
                row.update({k: r.findtext(k, "") for k in ("name", "mynumber", "deletedate")})
                row_xml(table, lid, cid, {"name": row["name"]})
    return xml_reply(root)


def edit_page(q, form, s):
    """The browser page: sign-in form, then the rows of the data file, each editable, and one empty row to add."""
    data_id = q.get("dataname", "")
    if not s:
        return ('<p>会員サイトにサインインしてください。</p><form method="post">ユーザーID <input name="userid"> '
                'パスワード <input type="password" name="password"> <input type="submit" value="サインイン"></form>')
    user = state["users"][s["user"]]
    data = state["data"].get(data_id)
    if data and data["customer_id"] != user["customer_id"]:
        return "<p>このデータへのアクセス権限がありません。</p>"
    rows, fields = state["rows"], ("name", "mynumber", "deletedate")
    if form.get("name.new"):  # the empty row filled in: a new row
        rows[str(state["next_id"])] = {"customer_id": user["customer_id"], "data_id": data_id}
        form = {k.replace(".new", ".%d" % state["next_id"]): v for k, v in form.items()}
        state["next_id"] += 1
        state["data"].setdefault(data_id, {"customer_id": user["customer_id"], "lambda_islocal": ""})
    for cid, row in rows.items():  # fields are named <field>.<cloud id>
        if row["data_id"] == data_id:
            row.update({f: form[f + "." + cid] for f in fields if f + "." + cid in form})
    lines = "".join("<tr><td>%s</td>%s</tr>" % (html.escape(c), "".join(
        '<td><input name="%s.%s" value="%s"></td>' % (f, c, html.escape(r.get(f, ""))) for f in fields))
        for c, r in list(rows.items()) + [("new", {})] if c == "new" or r["data_id"] == data_id)
    return ('<h1>マイナンバー入力 %s</h1><form method="post"><table><tr><th>ID</th><th>氏名</th><th>マイナンバー</th>'
            '<th>削除日</th></tr>%s</table><input type="submit" value="保存"></form>' % (html.escape(data_id), lines))


class Handler(BaseHTTPRequestHandler):
    def reply(self, text, paid=None, kind="text/plain"):
        body = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=UTF-8")
        self.send_header("Content-Length", str(len(body)))
        if paid:
            self.send_header("Set-Cookie", "paid=%s; path=/" % paid)
        self.end_headers()
        self.wfile.write(body)

    def handle_request(self, body):
        url = urllib.parse.urlsplit(self.path)
        q = dict(urllib.parse.parse_qsl(url.query))
        paid = next((c.split("=", 1)[1] for c in self.headers.get("Cookie", "").replace(" ", "").split(";") if c.startswith("paid=")), "")
        text = body.decode("utf-8-sig")
        is_xml = text.lstrip().startswith("<")
        form = {} if is_xml else dict(urllib.parse.parse_qsl(text))
        with lock:
            s = logged_in(paid)
            if url.path == "/members/mynumber_edit.php":
                new = None
                if "userid" in form:
                    user, new = sign_in(form["userid"], form.get("password", ""), paid)
                    s = logged_in(new)
                page = edit_page(q, {} if new else form, s)
                save()
                return self.reply("<!DOCTYPE html><html><head><meta charset=\"UTF-8\"><title>会員サイト</title></head>"
                                  "<body>%s</body></html>" % page, new, "text/html")
            if url.path != "/members/mynumber_api.php":
                return self.send_error(404)
            mode, new = form.get("mode"), None
            try:
                if is_xml:
                    res = data_send(text, s)
                elif mode == "AUTH":
                    res, new = auth(form, paid)
                elif mode == "VerifyCheck":
                    res = "OK" if s and s["verified"] else "NG"
                elif not s:
                    res = "LOGIN"
                elif mode == "Verify":
                    res = verify(s)
                elif mode == "2pauth":
                    res = two_step(s, form)
                else:
                    res = error("9", "不明なモードです", mode or "")
                save()
            except Exception:  # the client shows a reply holding "Stack Trace" as the server's failure
                res = "Server Error\nStack Trace:\n" + traceback.format_exc()
        self.reply(res, new, "text/xml" if res.startswith("<") else "text/plain")

    def do_GET(self):
        self.handle_request(b"")

    def do_POST(self):
        self.handle_request(self.rfile.read(int(self.headers.get("Content-Length", 0))))


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8084)
    p.add_argument("--data", default=os.path.join(HERE, "data.json"))
    args = p.parse_args()
    with open(args.data if os.path.exists(args.data) else os.path.join(HERE, "members.json"), encoding="utf-8") as f:
        state = json.load(f)
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
