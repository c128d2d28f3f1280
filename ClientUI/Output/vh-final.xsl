<?xml version="1.0" encoding="utf-8"?>
<!-- The vehicles with their Co2 for each cycle after the run as an Excel 2003 XML spreadsheet, from the data set XML that a run writes. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="urn:schemas-microsoft-com:office:spreadsheet"
    xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">
  <xsl:output method="xml" indent="yes" />

  <xsl:template match="/">
    <xsl:processing-instruction name="mso-application">progid="Excel.Sheet"</xsl:processing-instruction>
    <Workbook>
      <Worksheet ss:Name="Vehicles">
        <Table>
          <Row>
            <Cell><Data ss:Type="String">ID</Data></Cell>
            <Cell><Data ss:Type="String">Index</Data></Cell>
            <Cell><Data ss:Type="String">Manufacturer</Data></Cell>
            <Cell><Data ss:Type="String">Model</Data></Cell>
            <Cell><Data ss:Type="String">Fleet type</Data></Cell>
            <Cell><Data ss:Type="String">Co2 pipe</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 1</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 2</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 3</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 4</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 5</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 6</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 7</Data></Cell>
            <Cell><Data ss:Type="String">Co2 cycle 8</Data></Cell>
          </Row>
          <xsl:for-each select="VGHGDS/Vehicle">
            <Row>
              <xsl:apply-templates select="ID | IndexNo | Manufacturer | Model | fleetType | TailpipeCo2 | Co2Cycle1 | Co2Cycle2 | Co2Cycle3 | Co2Cycle4 | Co2Cycle5 | Co2Cycle6 | Co2Cycle7 | Co2Cycle8" />
            </Row>
          </xsl:for-each>
        </Table>
      </Worksheet>
    </Workbook>
  </xsl:template>

  <xsl:template match="*">
    <xsl:choose>
      <xsl:when test="string(number(.)) != 'NaN'">
        <Cell><Data ss:Type="Number"><xsl:value-of select="." /></Data></Cell>
      </xsl:when>
      <xsl:otherwise>
        <Cell><Data ss:Type="String"><xsl:value-of select="." /></Data></Cell>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
