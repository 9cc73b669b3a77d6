#!/usr/bin/env python3
"""Stand-in for the fundamental geospatial data download service (not the real service).

It is reached as an HTTP proxy: it answers CONNECT for the service's host with TLS under a
certificate that a CA made at start signs (STATE/ca.crt, to be trusted with cert-sync), and then
answers the pages that the program's Web accessors ask for, from the data in stubs/data:
sign-in (index.php, then enquete.php with the same user ID, LogOut.php), cities (Ajax/city.php),
mountain areas (Ajax/mt.php), the file lists and selection pages (list.php) and the files
(export_file.php).
Prefectures of the program's list that the data leave out get one city and one file of each kind.
Each session keeps its 2500 and DEM (height 1 and 2) file lists, which list requests add to and
delete requests remove from by index; GCP and SBB lists show what the request chose.

usage: service.py STATE_DIR   (writes STATE_DIR/ca.crt, then STATE_DIR/port)
"""
import html, json, os, re, secrets, ssl, subprocess, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
DATA = json.load(open(os.path.join(HERE, 'data', 'service.json'), encoding='utf-8'))
FILES_DIR = os.path.join(HERE, 'data', 'files')


def add_missing_prefectures():
    """Gives each prefecture of the program's list (DownloaderConst.LIST_PREF) that the data leave
    out one city with one 2500 file, one DEM 5 m and one DEM 10 m file and one GCP file; returns
    the names of those files, whose content the service makes as it sends them."""
    source = open(os.path.join(HERE, '..', 'src', 'Const', 'DownloaderConst.cs'), encoding='utf-8').read()
    made = []
    for code, name in re.findall(r'ListBoxItemEntity\("(\d+)", "([^"]+)"\)', source):
        stem = '%02d-20240101.xml' % int(code)
        for kind, key, file_name, entry in (
                ('map2500', name, 'FG-GML-ALL-' + stem, {name[-1] + '庁所在地': ['FG-GML-ALL-' + stem]}),
                ('dem5', name, 'FG-GML-DEM5A-' + stem, ['FG-GML-DEM5A-' + stem]),
                ('dem10', name, 'FG-GML-DEM10B-' + stem, ['FG-GML-DEM10B-' + stem]),
                ('gcp', code, 'GCP-' + stem, {'name': name, 'files': ['GCP-' + stem]})):
            if key not in DATA[kind]:
                DATA[kind][key] = entry
                made.append(file_name)
    return made


MADE_FILES = set(add_missing_prefectures())
FILE_IDS = {name: str(i + 1) for i, name in enumerate(sorted(os.listdir(FILES_DIR)) + sorted(MADE_FILES))}
SESSIONS = {}  # session id -> {'signed': id or None, 'user': id after enquete.php, 'lists': {key: [file names]}}
LOCK = threading.Lock()


def service_hosts():
    """The hosts of the base URLs in the program's resources."""
    root = ET.parse(os.path.join(HERE, '..', 'src', 'Properties', 'Resources.resx')).getroot()
    urls = [d.findtext('value') for d in root.iter('data') if d.get('name').endswith('BaseURL')]
    return sorted({urlsplit(u).hostname for u in urls})


def make_certificates(state, hosts):
    def openssl(*args):
        subprocess.run(['openssl'] + list(args), check=True, capture_output=True, cwd=state)
    openssl('req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-keyout', 'ca.key', '-out', 'ca.crt',
            '-days', '30', '-subj', '/CN=Download service stand-in CA ' + secrets.token_hex(4))
    openssl('req', '-newkey', 'rsa:2048', '-nodes', '-keyout', 'host.key', '-out', 'host.csr',
            '-subj', '/CN=' + hosts[0])
    with open(os.path.join(state, 'host.ext'), 'w') as f:
        f.write('subjectAltName=' + ','.join('DNS:' + h for h in hosts) + '\n')
    openssl('x509', '-req', '-in', 'host.csr', '-CA', 'ca.crt', '-CAkey', 'ca.key', '-CAcreateserial',
            '-out', 'host.crt', '-days', '30', '-extfile', 'host.ext')
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(os.path.join(state, 'host.crt'), os.path.join(state, 'host.key'))
    return context


def sbb_leaves(pref):
    """(check box name, label, files) of each leaf area of one SBB prefecture."""
    for city in pref['cities']:
        for leaf in city.get('subs', [city]):
            yield leaf['box'], leaf['name'], leaf['files']


def list_page(files):
    rows = ''.join(
        '<tr><td><input type="checkbox" name="del" value="%s"></td>'
        '<td><input type="hidden" name="DLFile0" value="%s">%s</td>'
        '<td><input type="button" value="ダウンロード" onclick="download(this, %s)"></td></tr>\n'
        % (html.escape(f), html.escape(f), html.escape(f), FILE_IDS[f]) for f in files)
    return ('<html><body><form name="list"><table>\n%s</table>\n'
            '<input type="button" value="選択したファイルを削除" onclick="deleteFile()">\n'
            '</form></body></html>' % rows)


def selection_page(boxes):
    return ('<html><body><form name="select">\n%s<input type="button" value="ファイルリスト表示" '
            'onclick="showList()">\n</form></body></html>' % ''.join(boxes))


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'
    tls = None

    def log_message(self, fmt, *args):
        sys.stderr.write('%s %s\n' % (self.command, fmt % args))

    def do_CONNECT(self):
        self.send_response(200, 'Connection Established')
        self.end_headers()
        self.connection = self.tls.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile('rb')
        self.wfile = self.connection.makefile('wb')
        self.close_connection = False

    def do_GET(self):
        self.answer({})

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        self.answer({k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()})

    def reply(self, status, body, content_type='text/html; charset=utf-8', cookies=()):
        data = body if isinstance(body, bytes) else body.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        for cookie in cookies:
            self.send_header('Set-Cookie', cookie + '; path=/')
        self.end_headers()
        self.wfile.write(data)

    def answer(self, form):
        path = re.sub(r'^(/download)+/', '/', urlsplit(self.path).path)
        cookies = dict(c.strip().split('=', 1) for c in self.headers.get('Cookie', '').split(';') if '=' in c)
        with LOCK:
            session = SESSIONS.get(cookies.get('PHPSESSID'))
            if path == '/index.php':
                return self.login(session, form)
            if path in ('/enquete.php', '/LogOut.php'):
                if path == '/LogOut.php' and session:
                    session['user'] = session['signed'] = None
                if path == '/enquete.php' and session and form.get('login') == 'ログイン':
                    session['user'] = session['signed'] if form.get('UserId') == session['signed'] else None
                return self.reply(200, '<html><body>OK</body></html>')
            if path == '/Ajax/city.php':
                return self.reply(200, ','.join(DATA['map2500'].get(form.get('pref'), {})))
            if path == '/Ajax/mt.php':
                return self.reply(200, ','.join(DATA['mountains']))
            if not session or not session['user']:
                return self.reply(403, 'not signed in')
            if path == '/list.php':
                return self.list_request(session['lists'], form)
            if path == '/export_file.php':
                name = form.get('filename', '')
                if FILE_IDS.get(name) != form.get('fileno'):
                    return self.reply(404, 'no such file')
                if name in MADE_FILES:
                    stem = name[:-len('.xml')]
                    return self.reply(200, '<Dataset name="%s">stand-in data for %s</Dataset>\n' % (stem, stem),
                                      'application/octet-stream')
                with open(os.path.join(FILES_DIR, name), 'rb') as f:
                    return self.reply(200, f.read(), 'application/octet-stream')
        self.reply(404, 'not found')

    def login(self, session, form):
        if session is None:
            sid = secrets.token_hex(16)
            session = SESSIONS[sid] = {'signed': None, 'user': None, 'lists': {}}
            return self.reply(200, '<html><body>login</body></html>', cookies=['PHPSESSID=' + sid])
        user = form.get('UserId')
        if user is not None and DATA['accounts'].get(user) == form.get('Password'):
            session['signed'] = user
            return self.reply(200, '<html><body>welcome</body></html>', cookies=['Login=' + user])
        self.reply(200, '<html><body>ユーザIDまたはパスワードが違います</body></html>')

    def list_request(self, lists, form):
        dl_type = form.get('DLType')
        if 'delfile' in form:
            key = 'dem' + form['height'] if 'height' in form else 'type' + dl_type
            gone = {int(i) for i in form['delfile'].split(',') if i}
            lists[key] = [f for i, f in enumerate(lists.get(key, [])) if i not in gone]
            return self.reply(200, list_page(lists[key]))
        if 'height' in form:
            key = 'dem' + form['height']
            if form.get('m5'):
                files = DATA['dem5'].get(form['m5'], [])
            else:
                files = DATA['dem10'].get(form.get('m10') or form.get('mMt'), [])
            return self.add_and_reply(lists, key, files)
        if 'DLFmt' in form and dl_type == '2':
            return self.reply(200, selection_page(
                '<input type="checkbox" id="ckbox%d" name="ckbox%d" value="1">%s<br>\n'
                % (int(code) - 1, int(code) - 1, pref['name']) for code, pref in DATA['gcp'].items()))
        if 'DLFmt' in form and dl_type == '3':
            return self.reply(200, selection_page(self.sbb_boxes(form.get('pref'))))
        if 'selListId' in form:
            chosen = form['selListId'].split(',')
            if dl_type == '2':
                files = [f for code, p in DATA['gcp'].items() if 'ckbox%d' % (int(code) - 1) in chosen
                         for f in p['files']]
            else:
                files = [f for p in DATA['sbb'] for box, _, fs in sbb_leaves(p) if box in chosen for f in fs]
            return self.reply(200, list_page(files))
        if dl_type == '1':
            cities = DATA['map2500'].get(form.get('pref'), {})
            files = [f for c in form.get('selcitys', '').split(',') for f in cities.get(c, [])]
            return self.add_and_reply(lists, 'type1', files)
        self.reply(400, 'unknown request')

    def add_and_reply(self, lists, key, files):
        shown = lists.setdefault(key, [])
        shown.extend(f for f in files if f not in shown)
        self.reply(200, list_page(shown))

    @staticmethod
    def sbb_boxes(pref_no):
        """The SBB area tree; for one prefecture, its leaf areas as check boxes named del."""
        for pref in DATA['sbb']:
            if pref_no is not None:
                if pref['id'].split('-')[-1] == pref_no:
                    for box, name, _ in sbb_leaves(pref):
                        yield '<input type="checkbox" name="del" value="%s">%s<br>\n' % (box, name)
                continue
            yield '<input type="checkbox" id="checkbox%s">%s<br>\n' % (pref['id'], pref['name'])
            for i, city in enumerate(pref['cities'], 1):
                city_id = '%s-%d' % (pref['id'], i)
                if 'subs' not in city:
                    yield '<input type="checkbox" id="checkbox%sE" name="%s">%s<br>\n' % (city_id, city['box'], city['name'])
                    continue
                yield '<input type="checkbox" id="checkbox%s">%s<br>\n' % (city_id, city['name'])
                for j, sub in enumerate(city['subs'], 1):
                    yield '<input type="checkbox" id="checkbox%s-%dE" name="%s">%s<br>\n' % (city_id, j, sub['box'], sub['name'])


def main():
    state = sys.argv[1]
    Handler.tls = make_certificates(state, service_hosts())
    server = ThreadingHTTPServer(('127.0.0.1', 0), Handler)
    with open(os.path.join(state, 'port.tmp'), 'w') as f:
        f.write(str(server.server_address[1]))
    os.rename(os.path.join(state, 'port.tmp'), os.path.join(state, 'port'))
    server.serve_forever()


if __name__ == '__main__':
    main()
