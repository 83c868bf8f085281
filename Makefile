SITE = src/solbenor
all: $(SITE)/Bin/AspNetPager.dll $(SITE)/Bin/OleDb.dll $(SITE)/App_Data/db.mdb
$(SITE)/Bin/AspNetPager.dll: stubs/AspNetPager.cs
	mkdir -p $(SITE)/Bin
	mcs -t:library -r:System.Web -out:$@ $<
$(SITE)/Bin/OleDb.dll: stubs/OleDb.cs
	mcs -t:library -r:System.Data -r:Mono.Data.Sqlite -out:$@ $<
$(SITE)/App_Data/db.mdb: $(SITE)/App_Data/db.sql
	sqlite3 $@ < $<
run: all
	fastcgi-mono-server4 --applications=/:$(abspath $(SITE)) --socket=tcp:127.0.0.1:9000 &
	nginx -c $(CURDIR)/nginx.conf
test:
	bash test.sh
.PHONY: all run test
