# Starts the site on a copy with its own database, seeds rows and uses each page over HTTP.
d=$(mktemp -d); cp -r src/solbenor/. $d; rm -f $d/App_Data/db.mdb
make -s run SITE=$d > $d/run.log 2>&1
u=http://127.0.0.1:8080; pass=0; fail=0
check() { if grep -q "$2" <<< "$3" && ! grep -q "$4" <<< "$3"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
for pt in processingData:clear productions:productions webTopic:webtopic; do
  p=${pt%:*} t=${pt#*:}
  for i in $(seq 12); do echo "insert into $t(title) values('$t $i');"; done | sqlite3 $d/App_Data/db.mdb
  sqlite3 $d/App_Data/db.mdb "insert into $t(title) values('$t O''Neil')"
  for n in $(seq 60); do h=$(curl -sf $u/$p.aspx) && break; sleep 2; done
  check "$p lists its first page" "<p>$t 10</p>" "$h" "<p>$t 11</p>"
  f=(--data-urlencode __VIEWSTATE=$(grep -o '__VIEWSTATE" value="[^"]*' <<< "$h" | cut -d'"' -f3))
  check "$p pages" "<p>$t 11</p>" "$(curl -s $u/$p.aspx "${f[@]}" -d '__EVENTTARGET=AspNetPager1&__EVENTARGUMENT=2')" "<p>$t 10</p>"
  f+=(--data-urlencode __EVENTVALIDATION=$(grep -o '__EVENTVALIDATION" value="[^"]*' <<< "$h" | cut -d'"' -f3))
  l=$(curl -s -o /dev/null -w '%{redirect_url}' $u/$p.aspx "${f[@]}" --data-urlencode "keyword=O'Neil" -d bt=Search)
  check "$p searches" "<p>$t O'Neil</p>" "$(grep -q "/${p}_search.aspx?keyword=O%27Neil$" <<< "$l" && curl -s $l)" "<p>$t 1"
done
pkill -f fastcgi-mono-server4; nginx -c $PWD/nginx.conf -s stop 2>/dev/null; rm -rf $d
echo "$pass passed, $fail failed"; [ $fail = 0 ]
