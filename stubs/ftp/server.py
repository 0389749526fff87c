"""Stand-in for the update FTP server: Debian's pyftpdlib serving one folder read-only on
127.0.0.1:12121 (by default bin/ftp), with any user name and password.

    python3 stubs/ftp/server.py FOLDER [PORT]
"""
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class AnyLogin(DummyAuthorizer):
    """Lets every user in, read-only, at the served folder."""

    def __init__(self, root):
        super().__init__()
        self.root = root

    def validate_authentication(self, username, password, handler):
        pass

    def has_user(self, username):
        return True

    def get_home_dir(self, username):
        return self.root

    def has_perm(self, username, perm, path=None):
        return perm in "elr"

    def get_perms(self, username):
        return "elr"

    def get_msg_login(self, username):
        return "Login successful."

    def get_msg_quit(self, username):
        return "Goodbye."


if __name__ == "__main__":
    handler = FTPHandler
    handler.authorizer = AnyLogin(os.path.abspath(sys.argv[1]))
    FTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 12121), handler).serve_forever()
