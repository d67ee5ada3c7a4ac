#!/usr/bin/env bash
# Starts the site, checks it with curl, then ends it.
cd "$(dirname "$0")/.."
setsid make run >/dev/null 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080 jar=$(mktemp) pass=0 fail=0 moved=$'\n302 '$site
for i in $(seq 60); do curl -sf $site/ >/dev/null && break; sleep 1; done

get() { out=$(curl -s -b $jar -c $jar -w '\n%{http_code} %{redirect_url}' "$site$@"); }
post() { # a page, then name=value for the last answer's form fields, by the end of their names
	local f args=()
	for f in __VIEWSTATE __EVENTVALIDATION "${@:2}"; do
		[[ $f == *=* ]] || f=$f=$(grep -o "id=\"$f\" value=\"[^\"]*" <<<"$out" | cut -d'"' -f4)
		args+=(--data-urlencode "$(grep -oE "name=\"([^\"]*\\\$)?${f%%=*}\"" <<<"$out" | cut -d'"' -f2)=${f#*=}")
	done
	get "$1" "${args[@]}"
}
ok() { # a check's name, then what the last answer must hold
	local name=$1 text; shift
	for text; do [[ $out == *"$text"* ]] || { echo "FAIL: $name: no $text"; fail=$((fail + 1)); return; }; done
	pass=$((pass + 1))
}
master=('href="Default.aspx">Home</a>' 'href="About.aspx">About</a>')

for home in / /Default.aspx; do
	get $home; ok "home at $home" $'\n200' '<h2>Welcome to TestFlexGrid!' "${master[@]}" 'Login.aspx">Log In</a>'
done
get /About.aspx; ok about $'\n200' '<h2>About' "${master[@]}"
get /handlers/Handler.ashx -d 'page=2&rp=3'
ok handler '{"page":2,"total":100,"rows":[{"id":"4","cell":["4","bb4","cc4"]},{"id":"5","cell":["5","bb5","cc5"]},{"id":"6","cell":["6","bb6","cc6"]}]}'

sqlite3 src/TestFlexGrid/App_Data/aspnetdb.sqlite 'DELETE FROM Users'
login=/Account/Login.aspx?ReturnUrl=/About.aspx change=/Account/ChangePassword.aspx
get $login; ok 'register link' 'href="Register.aspx?ReturnUrl=%2fAbout.aspx"'
register() { get "/Account/Register.aspx$2"; post "/Account/Register.aspx$2" UserName=$1 Password=secret1 ConfirmPassword=secret1 Email=$1@example.com StepNextButtonButton='Create User'; }
register ann '?ReturnUrl=/About.aspx'; ok 'register with ReturnUrl' "$moved/About.aspx"
get /About.aspx; ok 'register signs in' 'Welcome <span>ann</span>!'
register bob; ok register "$moved/"
register cy '?ReturnUrl=http://example.org/'; ok 'outside ReturnUrl' "$moved/"
logout() { get /; post / __EVENTTARGET=$(grep -o "doPostBack(&#39;[^&]*" <<<"$out" | cut -d';' -f2); get /; }
logout; ok 'log out' 'Log In</a>'
get $change; ok 'change password: anonymous' "$moved/Account/Login.aspx?ReturnUrl=%2fAccount%2fChangePassword.aspx"
login() { get $login; post $login UserName=ann Password=$1 LoginButton='Log In'; }
login wrong; ok 'log in: wrong password' 'not successful'
login secret1; ok 'log in' "$moved/About.aspx"
get $change; post $change CurrentPassword=secret1 NewPassword=secret2 ConfirmNewPassword=secret2 ChangePasswordPushButton='Change Password'
post $change ContinuePushButton=Continue; ok 'change password' "$moved/Account/ChangePasswordSuccess.aspx"
get /Account/ChangePasswordSuccess.aspx; ok 'password changed page' '<h2>Your password has been changed.'
logout; login secret1; ok 'log in: old password' 'not successful'
login secret2; ok 'log in: new password' "$moved/About.aspx"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
