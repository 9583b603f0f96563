#!/bin/sh
cd "$(dirname "$0")"
u=http://127.0.0.1:8080/ElectronInvoiceSer.asmx
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 >bin/out 2>&1 & f=$!
nginx -p . -c nginx.conf & n=$!
trap 'kill $f $n' EXIT
for i in $(seq 60); do curl -sf "$u?wsdl" >bin/wsdl && break; sleep 1; done
wsdl() {
    grep -q 'targetNamespace="http://unientry.sn.tradeswitch.example"' bin/wsdl &&
    grep -q '<wsdl:operation name="electronInvoice">' bin/wsdl
}
call() {
    curl -s -H 'Content-Type: text/xml' -d '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Header><h xmlns="urn:t">v</h></soap:Header><soap:Body><electronInvoice xmlns="http://unientry.sn.tradeswitch.example"><xml>&lt;invoice no="1"/&gt;</xml></electronInvoice></soap:Body></soap:Envelope>' $u >bin/reply
    grep -qF 'electronInvoice xml=<invoice no="1"/>' bin/out &&
    grep -qF '<h xmlns="urn:t">v</h>' bin/out &&
    grep -q '<faultcode>soap:Server</faultcode>' bin/reply &&
    grep -q 'at Mercury.LR.NETService.ElectronInvoiceSer.electronInvoice ' bin/reply
}
p=0 q=0
for t in wsdl call; do
    if $t; then p=$((p+1)); else q=$((q+1)); echo "FAIL: $t"; fi
done
echo "$p passed, $q failed"
[ $q = 0 ]
