#!/usr/bin/env bash
# Builds the program once, then runs it as a user would and compares what it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -c Release -o build/tests --nologo -v q || exit 1
passed=0 failed=0

# check NAME PATTERN ARGS…: PATTERN is a glob; standard input comes from the caller.
check() {
    local name=$1 expected=$2 got
    shift 2
    got=$(dotnet build/tests/Program.dll "$@")
    if [[ $got == $expected ]]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL $name: got '$got'"
    fi
}

check "typed uitm serial" 'Enter serial : Flag : uitm-7Q \? ' <<< 'uitm-7Q'
check "typed short serial" "Enter serial : Nope !" <<< 'uit'
check "typed end of input" "Enter serial : Nope !" < /dev/null
check "argument serial" 'Flag : uitm* ! ' '+orcjmKcZsqk0tyOvp7ovmaaYMaYZq722ujS6g==' < /dev/null
check "argument uitm prefix, other serial" "Nope !" '2ujS6g==' < /dev/null
check "argument too short" "Nope !" 'YQ==' < /dev/null

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
