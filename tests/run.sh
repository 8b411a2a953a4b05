#!/bin/sh
# Starts the site on a fresh database, checks its pages with curl and stops what it started.
cd "$(dirname "$0")/.."
rm -f src/App_Data/center.db
./start.sh || exit 1
trap 'kill $(cat run/*.pid)' EXIT
U=http://127.0.0.1:8080 J=run/cookies pass=0 fail=0
until curl -sf -o /dev/null $U/stubs/SignIn.aspx; do sleep 1; done
check() {
    if echo "$2" | grep -q "$3"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1"; fi
}
get() { curl -s -b $J -c $J "$U/$@"; }

check "no sign-in: the faculty page says so" "$(get Center/Default.aspx)" "Your session is expired"
get "stubs/SignIn.aspx?center=2" >/dev/null
p=$(get Center/Default.aspx)
check "the faculty page lists the technologies" "$p" '<option value="2">Java</option>'
state=$(echo "$p" | sed -n 's/.*name="\(__[A-Z]*\)" id="[^"]*" value="\([^"]*\)".*/--data-urlencode \1=\2/p')
p=$(get Center/Default.aspx $state -d 'txtfname=Ann+Lee&txtuname=ann&tech=1&tech=3&btnAdd=Add')
check "adding a member says so" "$p" "Faculty Added..."
check "the new member is in the centre's grid" "$(echo "$p" | tr -d '\n\t')" "<td>Ann Lee</td><td>ann</td><td>C#,SQL</td>"
check "the text boxes are emptied" "$(echo "$p" | grep -c 'type="text".*value=')" "^0$"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
