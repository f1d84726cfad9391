#!/usr/bin/env bash
# Builds, then checks which syringe kills with the default setting and with ItemID = 150.
set -e
dotnet build
check() {
  out=$(dotnet run --no-build -- 140 150)
  echo "$out"
  [ "$out" = "$(printf '140: dead = %s\n150: dead = %s' $1 $2)" ]
}
rm -f plugin.cfg
check True False
printf '[General Settings]\nItemID = 150\n' > plugin.cfg
trap 'rm -f plugin.cfg' EXIT
check False True
echo PASS
