dir=src/bin/Debug/net35
dotnet build src && dotnet run --project stubs -- $dir/TNH_CityTrial.dll | grep -x "Scene: $PWD/$dir/tnh_citytrial" && echo "1 passed, 0 failed"
