import re, subprocess, urllib.parse, urllib.request

LINK = {'__EVENTTARGET': 'ctl00$lnkLoginLogOut'}
BUTTONS = 'Add', 'Edit', 'Save', 'Cancel', 'Delete'
DB = 'postgresql://backoffice:backoffice@127.0.0.1/backoffice'
subprocess.run(['psql', DB, '-c', "DELETE FROM Users WHERE UserName = 'tester'; INSERT INTO Users VALUES (DEFAULT, 'tester', 'right')"])


class Browser:
    def __init__(self):
        self.opener = urllib.request.build_opener(urllib.request.HTTPCookieProcessor())
        self.open('Default.aspx')

    def open(self, page, form=None):
        response = self.opener.open('http://127.0.0.1:8080/' + page, form and urllib.parse.urlencode(form).encode())
        self.page, self.html = response.url.split('/')[-1], response.read().decode()

    def post_back(self, fields):
        self.open(self.page, dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', self.html), **fields))

    def log_in(self, name, password):
        self.post_back(LINK)
        field = 'ctl00$ContentPlaceHolder1$'
        self.post_back({field + 'txtUserName': name, field + 'txtPassword': password, field + 'btnLogin': 'Login'})


def test_anonymous_visitor_gets_master_page():
    html = Browser().html
    assert '>Home<' in html and '>LOGIN<' in html and all(f'value="{name}"' in html for name in BUTTONS)


def test_toolbar_clicks_reach_the_page():
    browser = Browser()
    for name in BUTTONS:
        browser.post_back({'ctl00$btn' + name: name})
        assert f'lblClicked">{name}<' in browser.html


def test_login_link_opens_login_page_without_toolbar_or_menu():
    browser = Browser()
    browser.post_back(LINK)
    assert browser.page == 'Login.aspx' and 'btnAdd' not in browser.html and 'Home' not in browser.html


def test_wrong_or_empty_login_is_refused():
    for name, password in ('tester', 'wrong'), ('', ''):
        browser = Browser()
        browser.log_in(name, password)
        assert 'Invalid user name or password.' in browser.html and '>LOGIN<' in browser.html


def test_login_then_logout_records_login_details():
    browser = Browser()
    browser.log_in('tester', 'right')
    assert browser.page == 'Default.aspx' and '>LOGOUT<' in browser.html
    browser.post_back(LINK)
    sql = "SELECT count(*) FROM LoginDetails NATURAL JOIN Users WHERE UserName = 'tester'"
    assert subprocess.check_output(['psql', '-tAc', sql, DB]) == b'1\n'
    assert browser.page == 'Default.aspx' and '>LOGIN<' in browser.html
    browser.open('Default.aspx')
    assert '>LOGIN<' in browser.html
