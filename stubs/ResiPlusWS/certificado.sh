#!/bin/sh
# Sustituto de los servicios web de ResiPlus: certificado HTTPS de localhost para el servidor de pruebas.
# Crea (o reutiliza) una CA propia y un certificado "localhost" (SAN DNS:localhost, IP:127.0.0.1) firmado por ella;
# instala la CA en el almacén del sistema y en el de Mono, y deja el certificado del servidor donde el
# HttpListener de Mono lo busca para el puerto dado: ~/.config/.mono/httplistener/<puerto>.cer / .pvk
# Uso: certificado.sh <puerto>   (idempotente)
set -e
PUERTO="${1:?Uso: certificado.sh <puerto>}"
DIR="${CERTIFICADO_DIR:-$HOME/.config/.mono/resiplusws-ca}"
DESTINO="$HOME/.config/.mono/httplistener"
mkdir -p "$DIR" "$DESTINO"
cd "$DIR"

# CA (se reutiliza si ya existe)
if [ ! -f ca.key ] || [ ! -f ca.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 \
    -subj "/CN=ResiPlusWS CA de pruebas" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign"
fi

# Certificado del servidor para localhost
if [ ! -f localhost.key ] || [ ! -f localhost.crt ]; then
  openssl req -newkey rsa:2048 -nodes -keyout localhost.key -out localhost.csr -subj "/CN=localhost"
  printf 'basicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=DNS:localhost,IP:127.0.0.1\n' > localhost.ext
  openssl x509 -req -in localhost.csr -CA ca.crt -CAkey ca.key -CAcreateserial -out localhost.crt -days 825 -extfile localhost.ext
fi

# CA de confianza en el sistema y en Mono
if ! cmp -s ca.crt /usr/local/share/ca-certificates/resiplusws-ca.crt; then
  cp ca.crt /usr/local/share/ca-certificates/resiplusws-ca.crt
  update-ca-certificates
fi
cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null

# Certificado y clave para el HttpListener de Mono en ese puerto
openssl x509 -in localhost.crt -outform DER -out "$DESTINO/$PUERTO.cer"
openssl rsa -in localhost.key -outform PVK -pvk-none -out "$DESTINO/$PUERTO.pvk"
echo "Certificado de localhost instalado para el puerto $PUERTO en $DESTINO"
