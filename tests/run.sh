#!/usr/bin/env bash
# Builds and starts the site with ./start.sh, checks each job with curl, then stops the site.
# Prints 'N passed, N failed' and exits non-zero on a failure.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080
setsid ./start.sh > /tmp/webapplication2-start.log 2>&1 &
trap 'kill -- -$!' EXIT
for i in $(seq 120); do curl -sf -o /dev/null $url/FileUpload.aspx && break; sleep 1; done
pass=0 fail=0
check() {
  if grep -q "$2" <<< "$3"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $3"; fi
}
json() {
  curl -s -H 'Content-Type: application/json' -d "{\"knownCategoryValues\":\"$2\",\"category\":\"\"}" $url/WebService.asmx/$1
}

check "the page lists US then India" '<option value="US">US</option>\s*<option value="India">India</option>' \
  "$(curl -s $url/FileUpload.aspx | tr -d '\n')"
check "GetStates lists each state of the country once" \
  '^{"d":\[{"name":"California","value":"California"},{"name":"Arizona","value":"Arizona"},{"name":"Pennyslvania","value":"Pennyslvania"}\]}$' \
  "$(json GetStates 'undefined:US;')"
check "GetRegions reads the state among the known values" \
  '^{"d":\[{"name":"Bhagalpur","value":"Bhagalpur"},{"name":"Munger","value":"Munger"}\]}$' \
  "$(json GetRegions 'undefined:India;States:Bihar;')"
check "GetStates with no country chosen gives an empty list" '^{"d":\[\]}$' "$(json GetStates '')"
check "GetRegions answers over SOAP" '<name>Phoenix</name>.*<name>Tucson</name>' "$(curl -s \
  -H 'Content-Type: text/xml; charset=utf-8' -H 'SOAPAction: "http://tempuri.org/GetRegions"' -d '<?xml version="1.0"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body><GetRegions xmlns="http://tempuri.org/">
<knownCategoryValues>undefined:US;States:Arizona;</knownCategoryValues></GetRegions></soap:Body></soap:Envelope>' \
  $url/WebService.asmx)"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
