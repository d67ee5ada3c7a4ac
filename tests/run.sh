#!/usr/bin/env bash
# Starts the site as `make run` does, checks its pages with curl, then ends it.
cd "$(dirname "$0")/.."
setsid make run >/dev/null 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080 jar=$(mktemp) pass=0 fail=0
for i in $(seq 60); do curl -sf $site/ >/dev/null && break; sleep 1; done

get() { out=$(curl -s -b $jar -c $jar -w '\n%{http_code} %{redirect_url}' "$site$@"); }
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
ok handler '{"page":2,"total":100,"rows":[{"id":"4","cell":["4","bb4","cc4"]},{"id":"5","cell":["5","bb5","cc5"]},{"id":"6","cell":["6","bb6","cc6"]}]}'$'\n200'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
