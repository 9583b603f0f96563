all: bin/ElectronInvoiceSer.dll bin/CallPrinter.dll

bin/ElectronInvoiceSer.dll: src/ElectronInvoiceSer.cs
	mkdir -p bin
	mcs -t:library -r:System.Web.Services -out:$@ $<

bin/CallPrinter.dll: example/CallPrinter.cs bin/ElectronInvoiceSer.dll
	mcs -t:library -r:System.Web.Services -r:bin/ElectronInvoiceSer.dll -out:$@ $<

start: all
	fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & trap : INT; nginx -p . -c nginx.conf; kill $$!

test: all
	sh test.sh

.PHONY: all start test
