<?xml version="1.0" encoding="utf-8"?>
<!-- The vehicle of each step of the run as an Excel 2003 XML spreadsheet, from the data set XML that a run writes. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="urn:schemas-microsoft-com:office:spreadsheet"
    xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">
  <xsl:output method="xml" indent="yes" />

  <xsl:template match="/">
    <xsl:processing-instruction name="mso-application">progid="Excel.Sheet"</xsl:processing-instruction>
    <Workbook>
      <Worksheet ss:Name="Steps">
        <Table>
          <Row>
            <Cell><Data ss:Type="String">Manufacturer</Data></Cell>
            <Cell><Data ss:Type="String">Cycle</Data></Cell>
            <Cell><Data ss:Type="String">Fleet type</Data></Cell>
            <Cell><Data ss:Type="String">Step</Data></Cell>
            <Cell><Data ss:Type="String">Index</Data></Cell>
            <Cell><Data ss:Type="String">Co2 before</Data></Cell>
            <Cell><Data ss:Type="String">Tech pack</Data></Cell>
            <Cell><Data ss:Type="String">Tech pack sales</Data></Cell>
            <Cell><Data ss:Type="String">Tech pack cost</Data></Cell>
            <Cell><Data ss:Type="String">Co2 after</Data></Cell>
          </Row>
          <xsl:for-each select="VGHGDS/StepResult[Step &gt; 0]">
            <Row>
              <xsl:apply-templates select="Manufacturer | Cycle | FleetType | Step | IndexNo | Co2o | TechPackNo | TechPackSales | TechPackCost | Co2n" />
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
