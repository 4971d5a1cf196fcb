out=$(dotnet run example/Example.cs -- 101:0102 7FF:DEADBEEF)
if [ "$out" = $'101 0102\n7FF DEADBEEF' ]; then
  echo "1 passed, 0 failed"
else
  echo "$out"
  echo "0 passed, 1 failed"
  exit 1
fi
