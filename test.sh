#!/usr/bin/env bash
# Builds the program, pipes input to its prompt and checks what it prints.
cd "$(dirname "$0")" && dotnet build src -o out || exit 1
pass=0 fail=0
r() { if [ $? = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
out=$(printf '100000111\n\n' | dotnet out/Program.dll 2>&1)
[[ $out == *"форме: 7"?"Число в двоичной форме: 100000111"?"Маска: 251"*"форме: 3"?"Число в двоичной форме: 11" ]]; r 'low 8 bits and mask'
out=$(echo 12 | dotnet out/Program.dll 2>&1)
[ $? != 0 ] && [[ $out == *FormatException* ]]; r 'non-binary input'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
