#!/bin/sh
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
state() { echo "$1" | sed -n 's/.*name="\(__[A-Z]*\)" id="[^"]*" value="\([^"]*\)".*/--data-urlencode \1=\2/p'; }
rows() { get Counsellor/Batches.aspx | sed -n '/<table/,/table>/{s/<tr style="background-color:\([A-Za-z]*\);">/\1/; s/<[^>]*>/ /g; p}' | tr -s ' \t\r\n' ' '; }
call() { curl -s -b $J -H 'Content-Type: application/json' -d "$2" $U/Counsellor/Batches.aspx/$1 >/dev/null; }

check "no sign-in: adding says the session is expired" "$(get Center/Default.aspx $(state "$(get Center/Default.aspx)") -d btnAdd=Add)" "Your session is expired"
call changeBatchStatus '{"bid":1,"status":"Completed","center":1,"isSchedule":true}'
get "stubs/SignIn.aspx?center=2" >/dev/null
call changeBatchStatusToContinue '{"bid":1,"status":"Continue"}'
p=$(get Center/Default.aspx $(state "$(get Center/Default.aspx)") -d 'txtfname=Ann+Lee&txtuname=ann&tech=1&tech=3&btnAdd=Add')
check "adding a member says so, with a new password" "$p" "Faculty Added... Password: [0-9a-f]\{12\}"
check "the password is stored hashed" "$(sqlite3 src/App_Data/center.db 'SELECT Pass FROM Faculty')" ".\{24\}:"
check "the new member is in the centre's grid" "$(echo "$p" | tr -d '\n\t')" "<td>Ann Lee</td><td>ann</td><td>C#,SQL</td>"
check "the text boxes are emptied" "$(echo "$p" | grep -c 'type="text".*value=')" "^0$"
check "centre 2's batches, in their colours" "$(rows)" "Status DarkTurquoise B4 NO Continue MediumPurple B5 NO Completed $"

get "stubs/SignIn.aspx?center=1" >/dev/null
check "centre 1's batches, in their colours, untouched from outside" "$(rows)" "Status LightPink B1 NO On Hold LightBlue B2 YES On Hold Yellow B3 YES Continue $"
call changeBatchStatus '{"bid":1,"status":"On Hold","center":1,"isSchedule":false}'
check "changeBatchStatus schedules the batch" "$(rows)" "LightBlue B1 YES On Hold"
call changeBatchStatusToContinue '{"bid":2,"status":"Continue"}'
check "changeBatchStatusToContinue continues the batch" "$(rows)" "Yellow B2 YES Continue"
check "no session: back to the Center cookie's page" "$(curl -s -o /dev/null -w %{redirect_url} -b Center=stubs/SignIn.aspx $U/Counsellor/Batches.aspx)" "/stubs/SignIn.aspx$"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
