# Proxy HTTP de test : répond 407 (en-tête Server "ProxyTest") à une requête sans identifiants,
# 200 à une requête qui en porte, et écrit ce qu'il voit.
import base64, http.server, sys

class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        auth = self.headers.get('Proxy-Authorization')
        if auth:
            print('AUTH ' + base64.b64decode(auth.split()[1]).decode(), flush=True)
            self.send_response(200)
        else:
            print('NOAUTH ' + self.path, flush=True)
            self.send_response(407)
            self.send_header('Proxy-Authenticate', 'Basic realm="test"')
        self.send_header('Content-Length', '0')
        self.end_headers()

    def version_string(self):
        return 'ProxyTest'

    def log_message(self, *args):
        pass

http.server.HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
