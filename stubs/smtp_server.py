#!/usr/bin/python3
"""Stand-in for the mail server that the report screen mails through (the Mail/Host setting points
it here): a small SMTP server on aiosmtpd that requires STARTTLS, takes AUTH LOGIN/PLAIN for one
configured user and password only, and saves each message as a .eml file in a folder.

Usage: smtp_server.py HOST PORT CERT KEY USER PASSWORD FOLDER
"""
import os
import signal
import ssl
import sys
import uuid

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

host, port, cert, key, user, password, folder = sys.argv[1:8]


class SaveMessage:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(folder, uuid.uuid4().hex + ".eml")
        with open(name + ".part", "wb") as f:
            f.write(envelope.original_content)
        os.rename(name + ".part", name)
        return "250 OK"


def authenticator(server, session, envelope, mechanism, auth_data):
    if (isinstance(auth_data, LoginPassword) and auth_data.login.decode() == user
            and auth_data.password.decode() == password):
        return AuthResult(success=True)
    # handled=False lets the server send its refusal; otherwise the client waits for an answer
    return AuthResult(success=False, handled=False)


# Mono's SmtpClient speaks TLS 1.0 only
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.load_cert_chain(cert, key)

controller = Controller(SaveMessage(), hostname=host, port=int(port), tls_context=context,
                        require_starttls=True, authenticator=authenticator, auth_required=True,
                        auth_require_tls=True)
controller.start()
print("listening on %s:%s" % (host, port), flush=True)
signal.sigwait({signal.SIGINT, signal.SIGTERM})
controller.stop()
