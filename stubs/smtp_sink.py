# Stand-in for the mail server: an SMTP listener on 127.0.0.1 that keeps every message it receives as
# one .eml file in the folder given. Usage: smtp_sink.py PORT FOLDER
import asyncore, os, smtpd, sys, time, warnings

warnings.simplefilter("ignore", DeprecationWarning)


class Sink(smtpd.SMTPServer):
    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        name = os.path.join(sys.argv[2], "%.6f.eml" % time.time())
        with open(name, "wb") as f:
            f.write(("X-Rcpt-To: %s\r\n" % ", ".join(rcpttos)).encode())
            f.write(data if isinstance(data, bytes) else data.encode())


Sink(("127.0.0.1", int(sys.argv[1])), None, decode_data=False)
asyncore.loop()
