# Checks the fov that example.cs prints each frame.
pass=0
fail=0
check()
{
    got=$(echo $(env $2 dotnet run example.cs -- $3))
    if [ "$got" = "$4" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "$1: got $got"; fi
}
check "zoom, ease back" "" "c c -" "6 10.8 26.64"
check "settings" "ZoomBind=v ZoomValue=10" "v c" "2 19.6"
check "unknown key" "ZoomBind=Nope" "c" "18"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
