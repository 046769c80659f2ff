#!/bin/bash
# The job's test: one request for each rule of the item path, through bin/Example.exe.
pass=0 fail=0
check() { # the start of the expected line, then the example's arguments
  out=$(mono bin/Example.exe "${@:2}")
  if [[ $out == "$1"* ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $*: $out"; fi
}
check "item /home/page file /home/page.aspx start /content" /home/page.aspx /extra
check "item /a.b/page " /a.b/page /extra
check "item /home/page " /home/page /extra
check "item /home/page.aspx " /home/page.aspx
echo "$pass passed, $fail failed"
[ $fail = 0 ]
