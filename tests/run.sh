# The job's test: a request a rule, through bin/Example.exe.
pass=0 fail=0
check() { # expected start of the output, then the request
  out=$(mono bin/Example.exe "${@:2}")
  [[ $out == "$1"* ]] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL $*: $out"; }
}
check "/home/page /home/page.aspx /content" /home/page.aspx /extra
check "/a.b/page " /a.b/page /extra
check "/home/page " /home/page /extra
check "/home/page.aspx " /home/page.aspx
echo "$pass passed, $fail failed"
[ $fail = 0 ]
