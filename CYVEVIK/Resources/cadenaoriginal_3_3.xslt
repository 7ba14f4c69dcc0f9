<?xml version="1.0" encoding="UTF-8"?>
<!-- Original string (cadena original) of a CFDI 3.3: "||", then every attribute of the Comprobante
     and of its nodes and complements in document order (which the builder keeps in schema order;
     the Comprobante's Impuestos go as the SAT orders them),
     each as "|" + its value with spaces normalized, then "||". Left out: the Comprobante's Sello and
     Certificado, namespaced attributes (xsi:schemaLocation), the Addenda and the stamp
     (TimbreFiscalDigital). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:cfdi="http://www.sat.gob.mx/cfd/3">
  <xsl:output method="text" version="1.0" encoding="UTF-8" indent="no"/>
  <xsl:template match="/">|<xsl:apply-templates select="/cfdi:Comprobante"/>||</xsl:template>
  <xsl:template match="*">
    <xsl:for-each select="@*[namespace-uri() = '' and not(parent::cfdi:Comprobante and (local-name() = 'Sello' or local-name() = 'Certificado'))]">|<xsl:value-of select="normalize-space(.)"/></xsl:for-each>
    <xsl:apply-templates select="*"/>
  </xsl:template>
  <!-- The Comprobante's taxes: each retention, their total, each transfer, their total. -->
  <xsl:template match="cfdi:Comprobante/cfdi:Impuestos">
    <xsl:apply-templates select="cfdi:Retenciones/cfdi:Retencion"/>
    <xsl:for-each select="@TotalImpuestosRetenidos">|<xsl:value-of select="normalize-space(.)"/></xsl:for-each>
    <xsl:apply-templates select="cfdi:Traslados/cfdi:Traslado"/>
    <xsl:for-each select="@TotalImpuestosTrasladados">|<xsl:value-of select="normalize-space(.)"/></xsl:for-each>
  </xsl:template>
  <xsl:template match="cfdi:Addenda"/>
  <xsl:template match="*[local-name() = 'TimbreFiscalDigital']"/>
</xsl:stylesheet>
