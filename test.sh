#!/bin/bash
# Pipes numbers, a blank line and K into the program and checks its answer line.
p=src/LargestNumberInArray
dotnet build -v q $p || exit 1
pass=0 fail=0
check() {
  out=$(printf '%s\n' "$@" | dotnet run --no-build --project $p | tail -1)
  if [ "$out" = "$expect" ]
  then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $* -> $out"; fi
}
is="The largest number in the array which is less or equal to K is"
expect="$is 10" check 3 17 abc -4 10 '' 12
expect="$is -4" check 3 -4 '' -4
expect="There is no number in the array which is less or equal to K" check 5 9 '' 2
echo "$pass passed, $fail failed"
[ $fail = 0 ]
